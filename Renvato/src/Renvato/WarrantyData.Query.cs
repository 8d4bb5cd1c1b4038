using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

using static Renvato.ApiTypes;

// The read side of WarrantyData (lost; written from its callers LoadDeviceWarranty,
// Warranty.TryGetCachedWarranty and DeviceWarrantyCopier, and from the row mappers it left
// behind). Columns follow the order SaveDeviceWarranty and EntitlementRecordMapper write.
public static partial class WarrantyData
{
  private const string WarrantyColumns =
    "serialNumber, source, warrantyStatus, assetType, releaseDateIso, contractNumber, rawJson, productLine, checkedAt";

  private const string EntitlementColumns =
    "serialNumber, warrantySerialNumber, entitlementType, entitlementState, startDateIso, endDateIso, warrantyProductLine, warrantyStatus, coverageDescription, remainingCoverageDays, usedPercent, brandName, fhbType";

  /// <summary>The stored entitlements of one warranty, in stored order.</summary>
  internal static WarrantyEntitlement[] LoadEntitlements(string serialNumber) =>
    ArrayModule.OfList(ListModule.Map(EntitlementFromRow.Instance, Database.Query<object[]>(
      "SELECT " + EntitlementColumns + " FROM entitlements WHERE warrantySerialNumber = @serialNumber",
      FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@serialNumber", serialNumber), FSharpList<Tuple<string, object>>.Empty))));

  /// <summary>
  /// The stored warranty with this serial number and its entitlements; Error when there is none
  /// or the read fails.
  /// </summary>
  internal static FSharpResult<DeviceWarranty, string> QueryDeviceWarranty(string serialNumber)
  {
    try
    {
      FSharpList<DeviceWarranty> rows = ListModule.Map(DeviceWarrantyFromRow.Instance, Database.Query<object[]>(
        "SELECT " + WarrantyColumns + " FROM warranties WHERE serialNumber = @serialNumber",
        FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@serialNumber", serialNumber), FSharpList<Tuple<string, object>>.Empty)));
      if (rows.IsEmpty)
      {
        return FSharpResult<DeviceWarranty, string>.NewError("no stored warranty for " + serialNumber);
      }
      return FSharpResult<DeviceWarranty, string>.NewOk(DeviceWarrantyCopier.Instance.Invoke(rows.Head));
    }
    catch (Exception ex)
    {
      return FSharpResult<DeviceWarranty, string>.NewError(ex.Message);
    }
  }

  /// <summary>
  /// Every stored warranty with its entitlements, the most recently checked first. Read errors
  /// reach the caller.
  /// </summary>
  public static DeviceWarranty[] GetWarrantyData() =>
    ArrayModule.OfList(ListModule.Map(DeviceWarrantyCopier.Instance, ListModule.Map(DeviceWarrantyFromValues.Instance, Database.Query<object[]>(
      "SELECT " + WarrantyColumns + " FROM warranties ORDER BY checkedAt DESC",
      FSharpList<Tuple<string, object>>.Empty))));
}
