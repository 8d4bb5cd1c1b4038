using System;
using System.Text.Json;
using Microsoft.FSharp.Core;

namespace Renvato;

// The parser of the macOS coverage file (lost; written from its caller CreateWarranty and the
// helpers it left behind).
public static partial class MacWarranty
{
    /// <summary>
    /// Reads the coverage file, which must be JSON (anything else throws, and CreateWarranty turns
    /// that into a fallback record), into one entitlement: its kind from ClassifyWarrantyType, its
    /// end date from the first date in the file, its start date from the system date lookup, and
    /// the file itself as raw attributes.
    /// </summary>
    internal static ApiTypes.DeviceWarranty ParseWarranty(DateTime now, string content, FSharpOption<string> startDate)
    {
        string text = JsonSerializer.Deserialize<JsonElement>(content, DefaultSerializerOptions).GetRawText();
        string timestamp = now.ToString(ResourceDecoder.LookupString(-1293243366));
        ApiTypes.WarrantyEntitlement entitlement = new ApiTypes.WarrantyEntitlement(
            Guid.NewGuid().ToString(ResourceDecoder.LookupString(-1293212252)),
            ClassifyWarrantyType(text),
            null,
            null,
            null,
            null,
            startDate,
            ExtractDateOption(text),
            null,
            null,
            null,
            ToOptionIfNotEmpty(text));
        return new ApiTypes.DeviceWarranty(Guid.NewGuid().ToString(ResourceDecoder.LookupString(-1293212252)), ResourceDecoder.LookupString(-1293383839), null, null, null, null, timestamp, new[] { entitlement }, null, timestamp);
    }
}
