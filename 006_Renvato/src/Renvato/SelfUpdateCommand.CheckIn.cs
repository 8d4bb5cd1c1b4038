using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

// Members SelfUpdateCommand.cs calls that had no body in the tree, written from their callers.
// The check-in endpoint's own path was a hidden string that is not in the tree, so both check-ins
// post to the base URL the command resolves (--endpoint or its default).
public static partial class SelfUpdateCommand
{
    internal static FSharpResult<CheckInResponse, string> ParseCheckInResponse(string text)
    {
        try
        {
            var response = JsonConvert.DeserializeObject<CheckInResponse>(text, Extensions.SerializerSettings);
            return response == null
                ? FSharpResult<CheckInResponse, string>.NewError("empty check-in response")
                : FSharpResult<CheckInResponse, string>.NewOk(response);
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
            var body = new StringContent(JsonConvert.SerializeObject(request, Extensions.SerializerSettings), Encoding.UTF8, "application/json");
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
