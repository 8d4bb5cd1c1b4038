using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato;

/// <summary>
/// The cached probe manifest (the manifest text the server sends, with its version), kept in the
/// results database. The module's own statements were hidden strings that are not in the tree;
/// these are written from SelfUpdateCommand, the only caller in the build.
/// </summary>
public static partial class ProbeManifestData
{
    static readonly Tuple<string, FSharpList<Tuple<string, object>>> CreateTable = new Tuple<string, FSharpList<Tuple<string, object>>>(
        "CREATE TABLE IF NOT EXISTS probe_manifest (version TEXT NOT NULL, template_json TEXT NOT NULL, updated_at TEXT NOT NULL)",
        FSharpList<Tuple<string, object>>.Empty);

    static FSharpList<Tuple<string, object>> NoParameters => FSharpList<Tuple<string, object>>.Empty;

    /// <summary>The version of the cached manifest; None when nothing is cached.</summary>
    public static FSharpOption<string> GetHash()
    {
        Database.executeMany(FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Cons(CreateTable, FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Empty));
        FSharpList<object[]> rows = Database.Query<object[]>("SELECT version FROM probe_manifest ORDER BY rowid DESC LIMIT 1", NoParameters);
        if (rows.IsEmpty || rows.Head[0] is DBNull)
        {
            return null;
        }
        return FSharpOption<string>.Some(Convert.ToString(rows.Head[0], CultureInfo.InvariantCulture));
    }

    /// <summary>The cached manifest with its version; None when nothing is cached.</summary>
    public static FSharpOption<ProbeManifestRow> resolveManifest()
    {
        Database.executeMany(FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Cons(CreateTable, FSharpList<Tuple<string, FSharpList<Tuple<string, object>>>>.Empty));
        FSharpList<object[]> rows = Database.Query<object[]>("SELECT version, template_json FROM probe_manifest ORDER BY rowid DESC LIMIT 1", NoParameters);
        if (rows.IsEmpty)
        {
            return null;
        }
        return FSharpOption<ProbeManifestRow>.Some(new ProbeManifestRow(Convert.ToString(rows.Head[0], CultureInfo.InvariantCulture), Convert.ToString(rows.Head[1], CultureInfo.InvariantCulture)));
    }

    /// <summary>
    /// Replaces the cached manifest with this version and text in one transaction, so a failure
    /// leaves the old one in place. Failures come back as an Error.
    /// </summary>
    public static FSharpResult<Unit, string> ReplaceCachedManifest(string version, string manifestText)
    {
        try
        {
            FSharpList<Tuple<string, object>> values = ListModule.OfArray(new[]
            {
                new Tuple<string, object>("@version", version),
                new Tuple<string, object>("@template", manifestText),
                new Tuple<string, object>("@updated", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture))
            });
            Database.executeMany(ListModule.OfArray(new[]
            {
                CreateTable,
                new Tuple<string, FSharpList<Tuple<string, object>>>("DELETE FROM probe_manifest", NoParameters),
                new Tuple<string, FSharpList<Tuple<string, object>>>("INSERT INTO probe_manifest (version, template_json, updated_at) VALUES (@version, @template, @updated)", values)
            }));
            return FSharpResult<Unit, string>.NewOk(null);
        }
        catch (Exception ex)
        {
            return FSharpResult<Unit, string>.NewError(ex.Message);
        }
    }
}

/// <summary>The cached manifest: its version and the manifest text.</summary>
public sealed class ProbeManifestRow
{
    public readonly string version;
    public readonly string template_json;

    public ProbeManifestRow(string version, string template_json)
    {
        this.version = version;
        this.template_json = template_json;
    }
}

/// <summary>Reading the manifest response of the manifest check-in.</summary>
public static partial class ProbeManifestParse
{
    /// <summary>A parsed manifest response: its version and the whole JSON object.</summary>
    public sealed class ManifestResponse
    {
        internal readonly string version;
        internal readonly JObject manifest;

        public ManifestResponse(string version, JObject manifest)
        {
            this.version = version;
            this.manifest = manifest;
        }

        public string Version => version;

        public JObject Manifest => manifest;
    }

    /// <summary>
    /// The response must be a JSON object with a non-blank version; anything else is an Error with
    /// the reason.
    /// </summary>
    public static FSharpResult<ManifestResponse, string> ParseManifestResponse(string text)
    {
        try
        {
            JObject json = JObject.Parse(text);
            string version = (string)json["version"];
            if (string.IsNullOrWhiteSpace(version))
            {
                return FSharpResult<ManifestResponse, string>.NewError("the manifest response has no version");
            }
            return FSharpResult<ManifestResponse, string>.NewOk(new ManifestResponse(version, json));
        }
        catch (Exception ex)
        {
            return FSharpResult<ManifestResponse, string>.NewError(ex.Message);
        }
    }
}
