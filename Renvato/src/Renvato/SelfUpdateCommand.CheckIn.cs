using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato;

// Members SelfUpdateCommand.cs calls that had no body in the tree, written from their callers.
// The check-in endpoint's own path was a hidden string that is not in the tree, so both check-ins
// post to the base URL the command resolves (--endpoint or its default), with the body
// BuildCheckInJson makes (the request and this installation's store object).
public static partial class SelfUpdateCommand
{
    /// <summary>
    /// The check-in answer, read through TryGetBool/TryGetString under the names SerializeResult
    /// writes: a missing switch counts as false, a missing or empty message as none.
    /// </summary>
    internal static FSharpResult<CheckInResponse, string> ParseCheckInResponse(string text)
    {
        try
        {
            var json = JObject.Parse(text);
            var updateAvailable = TryGetBool(json, ResourceDecoder.LookupString(-1293343157));
            var updateRequired = TryGetBool(json, ResourceDecoder.LookupString(-1293342302));
            return FSharpResult<CheckInResponse, string>.NewOk(new CheckInResponse(updateAvailable != null && updateAvailable.Value, updateRequired != null && updateRequired.Value, TryGetString(json, ResourceDecoder.LookupString(-1293221371))));
        }
        catch (Exception ex)
        {
            return FSharpResult<CheckInResponse, string>.NewError(ex.Message);
        }
    }

    internal static string NormalizeOsInfo(string osInfo) => osInfo.Trim();

    /// <summary>The version of the running, installed executable.</summary>
    internal static FSharpOption<string> ReadInstalledPackageVersion()
    {
        var path = Environment.ProcessPath;
        var version = path == null ? null : FileVersionInfo.GetVersionInfo(path).ProductVersion;
        return string.IsNullOrWhiteSpace(version) ? null : FSharpOption<string>.Some(version.Trim());
    }

    internal static FSharpResult<string, string> PostCheckIn(string baseUrl, CheckInRequest request)
    {
        try
        {
            using var client = SafeHttp.CreateClient(TimeSpan.FromSeconds(30.0));
            var body = new StringContent(BuildCheckInJson(request, BuildStoreJson(), null).ToString(Formatting.None), Encoding.UTF8, "application/json");
            using var response = client.PostAsync(baseUrl, body).GetAwaiter().GetResult();
            var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return response.IsSuccessStatusCode
                ? FSharpResult<string, string>.NewOk(text)
                : FSharpResult<string, string>.NewError($"check-in failed: {(int)response.StatusCode} {text}");
        }
        catch (Exception ex)
        {
            return FSharpResult<string, string>.NewError(ex.Message);
        }
    }

    internal static FSharpResult<string, string> PostManifestCheckIn(string baseUrl, CheckInRequest request) => PostCheckIn(baseUrl, request);

    internal static void CleanupPath(string path)
    {
        try
        {
            if (Directory.Exists(path)) Directory.Delete(path, true);
            else if (File.Exists(path)) File.Delete(path);
        }
        catch (Exception)
        {
        }
    }
}
