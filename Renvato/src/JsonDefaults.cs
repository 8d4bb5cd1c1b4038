/*
 * Keeps two shared JSON objects: FSharpLu's compact strict settings, and a serializer created
 * separately from Renvato.Extensions.SerializerSettings.
 */
using static Microsoft.FSharpLu.Json.Compact.Strict;
using Newtonsoft.Json;

internal static class JsonDefaults
{
    internal static readonly JsonSerializerSettings JsonSettings = CompactStrictSettings.settings;
    internal static readonly JsonSerializer CompactJsonSerializer = JsonSerializer.Create(Renvato.Extensions.SerializerSettings);
}
