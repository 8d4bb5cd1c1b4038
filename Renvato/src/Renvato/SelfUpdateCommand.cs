using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renvato.Probes;

namespace Renvato;

public static partial class SelfUpdateCommand
{
    internal static SelfUpdateResult NoUpdateResult => SelfUpdateDefaults.EmptyUpdateResult;

    /// <summary>
    /// The result always carries the failure status and needsPlatformFix false, whatever flags are
    /// passed in.
    /// </summary>
    internal static SelfUpdateResult CreateResult(bool updateAvailable, bool updateRequired, string message) =>
        new SelfUpdateResult(
            "self_update_failed",
            updateAvailable,
            updateRequired,
            false,
            FSharpOption<string>.Some(message)
        );

    internal static FSharpList<string> BuildArguments(string version) =>
        ListModule.OfArray(new[]
        {
            ResourceDecoder.LookupString(-1293343227),
            version,
            ResourceDecoder.LookupString(-1293343119),
            ResourceDecoder.LookupString(-1293343131),
            ResourceDecoder.LookupString(-1293343144)
        });

    internal static void ReportCheckIn(
        SelfUpdateDependencies dependencies,
        string baseUrl,
        CheckInRequest request,
        FSharpOption<string> message)
    {
        // A null option means the check-in response carried no manifest version, so there is
        // nothing to compare against.
        if (message == null)
        {
            return;
        }

        var expectedVersion = message.Value;
        var currentVersion = dependencies.manifestVersion.Invoke(null);
        // The manifest is fetched again only when the cached version is missing or differs from
        // the server's, using exact, case-sensitive ordinal equality.
        if (currentVersion != null && string.Equals(currentVersion.Value, expectedVersion))
        {
            return;
        }

        // Failures inside ProcessManifest are printed, never returned, so a bad manifest cannot
        // fail the self-update.
        ProcessManifest(dependencies, baseUrl, request, expectedVersion);
    }

    public static SelfUpdateResult RunSelfUpdate(SelfUpdateDependencies dependencies, string baseUrl)
    {
        var desiredVersion = dependencies.desiredVersion.Invoke(null);
        if (desiredVersion == null)
        {
            return NoUpdateResult;
        }

        var version = desiredVersion.Value;
        // A failure to refresh the schedule is ignored so that it can never block the update
        // check.
        try
        {
            dependencies.refreshTaskSchedule.Invoke(null);
        }
        catch (Exception)
        {
        }

        var osInfoResult = dependencies.osInfo.Invoke(null);
        if (osInfoResult.IsError)
        {
            return new SelfUpdateResult("self_update_failed", false, false, false, FSharpOption<string>.Some(osInfoResult.ErrorValue));
        }

        var request = new CheckInRequest(version, osInfoResult.ResultValue, dependencies.channel);
        // The check-in sends the desired version as the installed version, together with the
        // normalised OS string and the configured channel.
        var responseText = FSharpFunc<string, CheckInRequest>.InvokeFast(dependencies.checkIn, baseUrl, request);
        if (responseText.IsError)
        {
            return new SelfUpdateResult("self_update_failed", false, false, false, FSharpOption<string>.Some(responseText.ErrorValue));
        }

        var response = ParseCheckInResponse(responseText.ResultValue);
        if (response.IsError)
        {
            return new SelfUpdateResult("self_update_failed", false, false, false, FSharpOption<string>.Some(response.ErrorValue));
        }

        // From this point on, ApplyUpdate decides the outcome; the early returns above never reach
        // the manifest refresh.
        return ApplyUpdate(dependencies, baseUrl, version, request, response.ResultValue);
    }

    /// <summary>
    /// Exit code 1 means the status is exactly the failure status. Every other status, including no
    /// update, maps to 0.
    /// </summary>
    internal static int ExitCodeFor(SelfUpdateResult result)
    {
        return string.Equals(result.status, "self_update_failed") ? 1 : 0;
    }

    /// <summary>
    /// Booleans are always written, while the message is written only when present. The output is
    /// compact single-line JSON.
    /// </summary>
    internal static string SerializeResult(SelfUpdateResult result)
    {
        var json = new JObject();
        json[ResourceDecoder.LookupString(-1293217410)] = new JValue(result.status);
        json[ResourceDecoder.LookupString(-1293343157)] = new JValue(result.updateAvailable);
        json[ResourceDecoder.LookupString(-1293342302)] = new JValue(result.updateRequired);
        json[ResourceDecoder.LookupString(-1293342306)] = new JValue(result.needsPlatformFix);
        if (result.message != null)
        {
            json[ResourceDecoder.LookupString(-1293221371)] = new JValue(result.message.Value);
        }

        return json.ToString(Formatting.None);
    }

    internal static string GetCommandName()
    {
        return ResourceDecoder.LookupString(-1293342222);
    }

    /// <summary>
    /// Only the first bootstrap record is consulted. A blank source or any read error means there
    /// is no desired version, and the run then returns the no-update result.
    /// </summary>
    internal static FSharpOption<string> ReadDesiredVersion()
    {
        try
        {
            var firstRecord = ArrayModule.TryHead(BootstrapDesiredStateData.ReadRecords());
            if (firstRecord == null)
            {
                return null;
            }

            var value = firstRecord.Value.source;
            return string.IsNullOrWhiteSpace(value) ? null : FSharpOption<string>.Some(value);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// A missing expected value never signals a difference. A missing installed value does, as long
    /// as an expected value exists. The comparison ignores surrounding whitespace but is
    /// case-sensitive. For example, " 2.1 " and "2.1" are equal.
    /// </summary>
    internal static bool AreValuesDifferent(FSharpOption<string> installed, FSharpOption<string> expected)
    {
        if (expected == null)
        {
            return false;
        }

        if (installed == null)
        {
            return true;
        }

        return !string.Equals(installed.Value.Trim(), expected.Value.Trim());
    }

    /// <summary>
    /// A null array throws, while an empty array returns false. The scan stops at the first record
    /// whose url matches exactly and whose trimmed, lower-cased title matches. Any record with a
    /// null url or title throws.
    /// </summary>
    internal static bool HasMatchingRecord(BootstrapDesiredStateRecord[] records)
    {
        if (records == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }

        var found = false;
        var index = 0;
        while (!found && index < records.Length)
        {
            var record = records[index];
            found = string.Equals(record.url, ResourceDecoder.LookupString(-1293264199))
                && string.Equals(record.title.Trim().ToLowerInvariant(), ResourceDecoder.LookupString(-1293263234));
            index++;
        }

        return found;
    }

    internal static FSharpList<string> LinuxReleaseFiles => SelfUpdateDefaults.UpdateMessages;

    /// <summary>
    /// Paths are tried in order. The first file with non-blank content wins, and its value is
    /// returned trimmed. Missing or blank files are skipped.
    /// </summary>
    internal static FSharpOption<string> TryFindFirstValue(
        FSharpFunc<string, FSharpOption<string>> readFile,
        FSharpList<string> paths)
    {
        return ListModule.TryPick(
            FuncConvert.FromFunc<string, FSharpOption<string>>(path =>
            {
                var contents = readFile.Invoke(path);
                if (contents == null)
                {
                    return null;
                }

                var trimmed = contents.Value.Trim();
                return string.IsNullOrWhiteSpace(trimmed) ? null : FSharpOption<string>.Some(trimmed);
            }),
            paths);
    }

    /// <summary>
    /// Any I/O error is treated the same as a missing file, returning None.
    /// </summary>
    internal static FSharpOption<string> TryReadFile(string path)
    {
        try
        {
            if (File.Exists(path))
            {
                return FSharpOption<string>.Some(File.ReadAllText(path));
            }

            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Returns None on any platform other than Windows, macOS and Linux, which ReadOsInfo then
    /// turns into an error.
    /// </summary>
    internal static FSharpOption<string> DetectOsInfo()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return WindowsSystemInfo.GetFilteredIdentifier();
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            return WindowsSystemInfo.GetPreferredValue();
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            return TryFindFirstValue(FuncConvert.FromFunc<string, FSharpOption<string>>(TryReadFile), LinuxReleaseFiles);
        }

        return null;
    }

    internal static FSharpResult<string, string> ReadOsInfo()
    {
        var osInfo = DetectOsInfo();
        // A blank detected value is treated as no value, so NormalizeOsInfo only ever receives
        // non-blank text.
        if (osInfo != null && !string.IsNullOrWhiteSpace(osInfo.Value))
        {
            return FSharpResult<string, string>.NewOk(NormalizeOsInfo(osInfo.Value));
        }

        return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293342430));
    }

    /// <summary>
    /// The two optional objects are added only when present, so their keys are absent from the JSON
    /// instead of being null.
    /// </summary>
    internal static JObject BuildCheckInJson(
        CheckInRequest request,
        FSharpOption<JObject> first,
        FSharpOption<JObject> second)
    {
        var json = new JObject();
        json[ResourceDecoder.LookupString(-1293193766)] = new JValue(request.installedVersion);
        json[ResourceDecoder.LookupString(-1293193397)] = new JValue(request.platform);
        json[ResourceDecoder.LookupString(-1293342378)] = new JValue(request.channel);
        if (first != null)
        {
            json[ResourceDecoder.LookupString(-1293342389)] = first.Value;
        }

        if (second != null)
        {
            json[ResourceDecoder.LookupString(-1293342534)] = second.Value;
        }

        return json;
    }

    /// <summary>
    /// Any failure reading the store id drops the whole object rather than sending a partial one.
    /// </summary>
    internal static FSharpOption<JObject> BuildStoreJson()
    {
        try
        {
            var storeId = StoreData.GetClientId();
            var json = new JObject();
            json[ResourceDecoder.LookupString(-1293342551)] = new JValue(storeId);
            json[ResourceDecoder.LookupString(-1293342569)] = new JValue(6002);
            return FSharpOption<JObject>.Some(json);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Linux is rejected here even though DetectOsInfo can read Linux release files, so a Linux
    /// check-in can succeed while the package step fails.
    /// </summary>
    internal static FSharpResult<string, string> ResolvePlatform(bool isWindows, bool isMac)
    {
        if (isWindows)
        {
            return FSharpResult<string, string>.NewOk("win");
        }

        if (isMac)
        {
            return FSharpResult<string, string>.NewOk("osx");
        }

        return FSharpResult<string, string>.NewError("Renvato self-update is only supported on Windows and macOS.");
    }

    internal static FSharpResult<string, string> DetectPlatform()
    {
        return ResolvePlatform(
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows),
            RuntimeInformation.IsOSPlatform(OSPlatform.OSX));
    }

    /// <summary>
    /// Only macOS builds are archives that must be unpacked. On other platforms the downloaded file
    /// itself is the executable that gets verified.
    /// </summary>
    internal static FSharpResult<string, string> ExtractAndVerify(ExtractAndVerifyDependencies dependencies, bool isMac, string assetPath)
    {
        if (!isMac)
        {
            return VerifyExtracted(dependencies, assetPath);
        }

        // The ".x" suffix must match extractDir in DownloadUpdate, so that cleanup removes the
        // same directory.
        var outDir = assetPath + ".x";
        var extractResult = FSharpFunc<string, string>.InvokeFast(dependencies.extractArchive, assetPath, outDir);

        if (extractResult.IsError)
        {
            return FSharpResult<string, string>.NewError(extractResult.ErrorValue);
        }

        var executablePath = Path.Combine(outDir, ResourceDecoder.LookupString(-1293341945));
        // deletePath runs on the extracted executable path before verification.
        dependencies.deletePath.Invoke(executablePath);
        return VerifyExtracted(dependencies, executablePath);
    }

    internal static FSharpResult<string, string> PreparePackage()
    {
        var platform = ResolvePlatform(
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows),
            RuntimeInformation.IsOSPlatform(OSPlatform.OSX));
        if (platform.IsError)
        {
            return FSharpResult<string, string>.NewError(platform.ErrorValue);
        }

        return DownloadUpdate(platform.ResultValue);
    }

    /// <summary>
    /// The executable is started without waiting for it, so success means only that the process
    /// launched.
    /// </summary>
    internal static FSharpResult<Unit, string> StartProcess(string executablePath, FSharpList<string> arguments)
    {
        try
        {
            var startInfo = new ProcessStartInfo
            {
                FileName = executablePath,
                UseShellExecute = false
            };

            var argumentList = startInfo.ArgumentList;
            // ArgumentList passes each entry as a separate argument, so values containing spaces
            // need no quoting.
            foreach (var argument in arguments)
            {
                argumentList.Add(argument);
            }

            Process.Start(startInfo);
            return FSharpResult<Unit, string>.NewOk(null);
        }
        catch (Exception ex)
        {
            try
            {
                // If the launch fails, the downloaded executable is removed so that a stale stage
                // is not left behind. Errors while deleting are swallowed so the original launch
                // error is the one reported.
                if (File.Exists(executablePath))
                {
                    File.Delete(executablePath);
                }
            }
            catch (Exception)
            {
            }

            return FSharpResult<Unit, string>.NewError("Unable to launch the downloaded stage: " + ex.Message);
        }
    }

    internal static FSharpOption<string> ReadLocalVersionFile()
    {
        try
        {
            var versionPath = Path.Combine(AppContext.BaseDirectory, ResourceDecoder.LookupString(-1293342033));
            if (File.Exists(versionPath))
            {
                var contents = File.ReadAllText(versionPath).Trim();
                return string.IsNullOrWhiteSpace(contents) ? null : FSharpOption<string>.Some(contents);
            }

            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the value from the first line that starts with the looked-up prefix and has
    /// non-blank text after it. Input split on '\n' still works for "\r\n" text because each line
    /// is trimmed.
    /// </summary>
    internal static FSharpOption<string> FindVersionLine(string text)
    {
        return ArrayModule.TryPick(
            FuncConvert.FromFunc<string, FSharpOption<string>>(rawLine =>
            {
                var trimmed = rawLine.Trim();
                if (!trimmed.StartsWith(ResourceDecoder.LookupString(-1293342863)))
                {
                    return null;
                }

                // Everything after the first eight characters of the trimmed line is taken as the
                // value.
                var value = trimmed.Substring(8).Trim();
                return string.IsNullOrWhiteSpace(value) ? null : FSharpOption<string>.Some(value);
            }),
            text.Split('\n'));
    }

    /// <summary>
    /// This is true only on macOS, when a matching bootstrap record exists and the installed
    /// package version differs from the local version file. Any exception yields false.
    /// </summary>
    internal static bool IsMacUpdateNeeded()
    {
        if (!RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            return false;
        }

        try
        {
            if (HasMatchingRecord(BootstrapDesiredStateData.ReadRecords()))
            {
                return AreValuesDifferent(ReadInstalledPackageVersion(), ReadLocalVersionFile());
            }

            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Wires the real file, network and process functions. Tests can substitute any of them through
    /// SelfUpdateDependencies.
    /// </summary>
    internal static SelfUpdateDependencies CreateDependencies()
    {
        return new SelfUpdateDependencies(
            FuncConvert.FromFunc(() => ReadDesiredVersion()),
            FuncConvert.FromFunc(() => ReadOsInfo()),
            ResourceDecoder.LookupString(-1293350915),
            FuncConvert.FromFunc<string, CheckInRequest, FSharpResult<string, string>>((baseUrl, request) => PostCheckIn(baseUrl, request)),
            FuncConvert.FromFunc(() => PreparePackage()),
            FuncConvert.FromFunc<string, FSharpList<string>, FSharpResult<Unit, string>>((executablePath, arguments) => StartProcess(executablePath, arguments)),
            FuncConvert.FromFunc(() => IsMacUpdateNeeded()),
            FuncConvert.FromFunc<string, CheckInRequest, FSharpResult<string, string>>((baseUrl, request) => PostManifestCheckIn(baseUrl, request)),
            FuncConvert.FromFunc(() => ProbeManifestData.GetHash()),
            FuncConvert.FromFunc<string, string, FSharpResult<Unit, string>>((version, manifestText) => ProbeManifestData.ReplaceCachedManifest(version, manifestText)),
            FuncConvert.FromAction(() => TaskSchedule.ReportScheduleFailure())
        );
    }

    /// <summary>
    /// Builds the quotation that Argu needs to look up the SelfUpdateEndpoint case by its string
    /// field. The case name must match the union case exactly, or Array.Find returns null.
    /// </summary>
    static FSharpExpr<FSharpFunc<string, CommandTypes.SelfUpdateArgs>> SelfUpdateEndpointSelector()
    {
        var urlVar = new FSharpVar("url", typeof(string), null);
        var endpointCase = Array.Find(
            FSharpType.GetUnionCases(typeof(CommandTypes.SelfUpdateArgs), null),
            unionCase => unionCase.Name == "SelfUpdateEndpoint");
        return FSharpExpr.Cast<FSharpFunc<string, CommandTypes.SelfUpdateArgs>>(
            FSharpExpr.Lambda(
                urlVar,
                FSharpExpr.NewUnionCase(endpointCase, ListModule.OfArray(new[] { FSharpExpr.Var(urlVar) }))));
    }

    /// <summary>
    /// Any exception becomes a failed result, so the caller always receives JSON and an exit code.
    /// When no endpoint argument is given, the built-in base URL is used.
    /// </summary>
    public static SelfUpdateExecutionResult Execute(ParseResults<CommandTypes.SelfUpdateArgs> arguments)
    {
        SelfUpdateResult result;

        try
        {
            var candidateBaseUrl = arguments.TryGetResult<string>(SelfUpdateEndpointSelector(), null);
            var baseUrl = candidateBaseUrl == null
                ? ResourceDecoder.LookupString(-1293205188)
                : candidateBaseUrl.Value;
            result = RunSelfUpdate(CreateDependencies(), baseUrl);
        }
        catch (Exception ex)
        {
            result = new SelfUpdateResult("self_update_failed", false, false, false, FSharpOption<string>.Some(ex.Message));
        }

        return new SelfUpdateExecutionResult(
            string.Equals(result.status, "self_update_failed") ? 1 : 0,
            SerializeResult(result));
    }

    public static string ExecuteToJson(ParseResults<CommandTypes.SelfUpdateArgs> arguments)
    {
        return Execute(arguments).outputJson;
    }

    /// <summary>
    /// Returns None both when the path is missing and when the token cannot be converted to a bool.
    /// </summary>
    internal static FSharpOption<bool> TryGetBool(JObject json, string path)
    {
        var token = json.SelectToken(path);
        if (token == null)
        {
            return null;
        }

        try
        {
            return FSharpOption<bool>.Some(token.Value<bool>());
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// An empty string is treated the same as a missing value.
    /// </summary>
    internal static FSharpOption<string> TryGetString(JObject json, string path)
    {
        var token = json.SelectToken(path);
        if (token == null)
        {
            return null;
        }

        try
        {
            var value = token.Value<string>();
            return string.IsNullOrEmpty(value) ? null : FSharpOption<string>.Some(value);
        }
        catch (Exception)
        {
            return null;
        }
    }

    static void PrintLine(PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit> format, string value)
    {
        PrintfModule.PrintFormatLineToTextWriter(Console.Out, format).Invoke(value);
    }

    static void PrintLine(PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit> format, string first, string second)
    {
        FSharpFunc<string, string>.InvokeFast(PrintfModule.PrintFormatLineToTextWriter(Console.Out, format), first, second);
    }

    internal static void ProcessManifest(
        SelfUpdateDependencies dependencies,
        string baseUrl,
        CheckInRequest request,
        string expectedVersion)
    {
        var responseText = FSharpFunc<string, CheckInRequest>.InvokeFast(dependencies.checkInForManifest, baseUrl, request);
        if (responseText.IsError)
        {
            PrintLine(new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293341997)), responseText.ErrorValue);
            return;
        }

        var manifestText = responseText.ResultValue;
        var parsedManifest = ProbeManifestParse.ParseManifestResponse(manifestText);
        if (parsedManifest.IsError)
        {
            PrintLine(new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293342150)), parsedManifest.ErrorValue);
            return;
        }

        var manifest = parsedManifest.ResultValue;
        // A manifest whose version differs from the one announced at check-in is rejected before
        // anything is written. The cache is only replaced with the version the server advertised.
        if (!string.Equals(manifest.Version, expectedVersion))
        {
            PrintLine(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293342183)), manifest.Version, expectedVersion);
            return;
        }

        // The cache is replaced only after the fetch, the parse and the version match have all
        // succeeded.
        var applyResult = FSharpFunc<string, string>.InvokeFast(dependencies.applyManifest, expectedVersion, manifestText);
        if (applyResult.IsError)
        {
            PrintLine(new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293341279)), applyResult.ErrorValue);
            return;
        }

        PrintLine(new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293342143)), expectedVersion);
    }

    internal static SelfUpdateResult ApplyUpdate(
        SelfUpdateDependencies dependencies,
        string baseUrl,
        string version,
        CheckInRequest request,
        CheckInResponse response)
    {
        // The manifest refresh runs before the update decision, so the probe manifest can still be
        // brought up to date when no update follows. It only prints on failure and never changes
        // the returned result.
        ReportCheckIn(dependencies, baseUrl, request, response.message);

        bool needsPlatformFix;
        // A throwing macOS check counts as "no repair needed" rather than failing the whole
        // update.
        try
        {
            needsPlatformFix = dependencies.isMacUpdateNeeded.Invoke(null);
        }
        catch (Exception)
        {
            needsPlatformFix = false;
        }

        // Only when the server reports neither an available nor a required update, and no platform
        // repair is due, does the run stop here without downloading.
        if (!response.updateAvailable && !response.updateRequired && !needsPlatformFix)
        {
            return NoUpdateResult;
        }

        var packageResult = dependencies.downloadPackage.Invoke(null);
        if (packageResult.IsError)
        {
            // needsPlatformFix is reported as false on every failure result, even when a repair
            // was what triggered the download.
            return new SelfUpdateResult("self_update_failed", response.updateAvailable, response.updateRequired, false, FSharpOption<string>.Some(packageResult.ErrorValue));
        }

        var startResult = FSharpFunc<string, FSharpList<string>>.InvokeFast(
            dependencies.startInstaller,
            packageResult.ResultValue,
            BuildArguments(version));
        if (startResult.IsError)
        {
            return new SelfUpdateResult("self_update_failed", response.updateAvailable, response.updateRequired, false, FSharpOption<string>.Some(startResult.ErrorValue));
        }

        // Status precedence is available, then required, then platform repair. Only the last case
        // is reached purely through needsPlatformFix.
        string status;
        if (response.updateAvailable)
        {
            status = ResourceDecoder.LookupString(-1293341304);
        }
        else if (response.updateRequired)
        {
            status = ResourceDecoder.LookupString(-1293341190);
        }
        else
        {
            status = ResourceDecoder.LookupString(-1293341206);
        }

        // A successful start carries no message, so SerializeResult leaves the message key out of
        // the JSON.
        return new SelfUpdateResult(status, response.updateAvailable, response.updateRequired, needsPlatformFix, null);
    }

    /// <summary>
    /// On failure, the verifier's message is appended to a fixed prefix, and the path is not
    /// returned.
    /// </summary>
    internal static FSharpResult<string, string> VerifyExtracted(ExtractAndVerifyDependencies dependencies, string path)
    {
        var verification = dependencies.verifyFile.Invoke(path);
        if (verification.Success)
        {
            return FSharpResult<string, string>.NewOk(path);
        }

        return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293341220) + verification.Message);
    }

    /// <summary>
    /// Each deletion is attempted independently and all errors are swallowed, so cleanup never
    /// masks the error being returned.
    /// </summary>
    internal static void CleanupTempPaths(string filePath, string directoryPath)
    {
        try
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }
        catch (Exception)
        {
        }

        try
        {
            if (Directory.Exists(directoryPath))
            {
                Directory.Delete(directoryPath, true);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Each download goes to a fresh GUID-named temp file, so concurrent runs do not collide. Every
    /// failure path removes both the file and the extraction directory.
    /// </summary>
    internal static FSharpResult<string, string> DownloadUpdate(string downloadUrl)
    {
        var isMac = RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        var extension = isMac
            ? ResourceDecoder.LookupString(-1293200958)
            : ResourceDecoder.LookupString(-1293269378);
        var downloadPath = Path.Combine(
            Path.GetTempPath(),
            PrintfModule.PrintFormatToStringThen<string>(
                new PrintfFormat<string, Unit, string, string, Tuple<Guid, string>>(
                    ResourceDecoder.LookupString(-1293341421),
                    new object[] { Guid.NewGuid(), extension },
                    null)));
        var extractDir = downloadPath + ".x";

        try
        {
            var download = AiResources.DownloadFileAsync(
                downloadUrl,
                downloadPath,
                null,
                FuncConvert.FromAction<AiTypes.AiDownloadTick>(_ => { }),
                CancellationToken.None);
            // The download is run synchronously with no progress reporting and no cancellation.
            var downloadResult = FSharpAsync.RunSynchronously(download, null, null);
            if (downloadResult.IsError)
            {
                CleanupTempPaths(downloadPath, extractDir);
                return FSharpResult<string, string>.NewError(downloadResult.ErrorValue);
            }

            var dependencies = new ExtractAndVerifyDependencies(
                FuncConvert.FromFunc<string, string, FSharpResult<Unit, string>>((archivePath, outDir) => AiResources.ExtractArchive(archivePath, outDir)),
                FuncConvert.FromAction<string>(path => CleanupPath(path)),
                FuncConvert.FromFunc<string, SignatureVerifier.FcResult>(path => SignatureVerifier.VerifyFile(path)));
            var verified = ExtractAndVerify(dependencies, isMac, downloadPath);
            if (verified.IsError)
            {
                CleanupTempPaths(downloadPath, extractDir);
                return FSharpResult<string, string>.NewError(verified.ErrorValue);
            }

            // On macOS the archive is no longer needed once it has been extracted, and the
            // executable must have execute bits (rwxr-xr-x) before it can be started. Both steps
            // ignore their own errors.
            var executablePath = verified.ResultValue;
            if (isMac)
            {
                try
                {
                    File.Delete(downloadPath);
                }
                catch (Exception)
                {
                }

                try
                {
                    File.SetUnixFileMode(
                        executablePath,
                        UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute
                        | UnixFileMode.GroupRead | UnixFileMode.GroupExecute
                        | UnixFileMode.OtherRead | UnixFileMode.OtherExecute);
                }
                catch (Exception)
                {
                }
            }

            // On success the temp file or directory is left in place, because the returned path
            // points into it and the launched process runs from there.
            return FSharpResult<string, string>.NewOk(executablePath);
        }
        catch (Exception ex)
        {
            CleanupTempPaths(downloadPath, extractDir);
            return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293341323) + ex.Message);
        }
    }

    [Serializable]
    public sealed record CheckInRequest
    {
        internal string installedVersion;
        internal string platform;
        internal string channel;

        public CheckInRequest(string installedVersion, string platform, string channel)
        {
            this.installedVersion = installedVersion;
            this.platform = platform;
            this.channel = channel;
        }

        public string InstalledVersion => installedVersion;

        public string Platform => platform;

        public string Channel => channel;
    }

    [Serializable]
    public sealed record CheckInResponse
    {
        internal bool updateAvailable;
        internal bool updateRequired;
        internal FSharpOption<string> message;

        public CheckInResponse(bool updateAvailable, bool updateRequired, FSharpOption<string> message)
        {
            this.updateAvailable = updateAvailable;
            this.updateRequired = updateRequired;
            this.message = message;
        }

        public bool UpdateAvailable => updateAvailable;

        public bool UpdateRequired => updateRequired;

        public FSharpOption<string> Message => message;
    }

    [Serializable]
    internal sealed class ExtractAndVerifyDependencies
    {
        internal FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>> extractArchive;
        internal FSharpFunc<string, Unit> deletePath;
        internal FSharpFunc<string, SignatureVerifier.FcResult> verifyFile;

        internal ExtractAndVerifyDependencies(
            FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>> extractArchive,
            FSharpFunc<string, Unit> deletePath,
            FSharpFunc<string, SignatureVerifier.FcResult> verifyFile)
        {
            this.extractArchive = extractArchive;
            this.deletePath = deletePath;
            this.verifyFile = verifyFile;
        }

        internal FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>> ExtractArchive => extractArchive;

        internal FSharpFunc<string, Unit> DeletePath => deletePath;

        internal FSharpFunc<string, SignatureVerifier.FcResult> VerifyFile => verifyFile;
    }

    [Serializable]
    public sealed class SelfUpdateDependencies
    {
        internal FSharpFunc<Unit, FSharpOption<string>> desiredVersion;
        internal FSharpFunc<Unit, FSharpResult<string, string>> osInfo;
        internal string channel;
        internal FSharpFunc<string, FSharpFunc<CheckInRequest, FSharpResult<string, string>>> checkIn;
        internal FSharpFunc<Unit, FSharpResult<string, string>> downloadPackage;
        internal FSharpFunc<string, FSharpFunc<FSharpList<string>, FSharpResult<Unit, string>>> startInstaller;
        internal FSharpFunc<Unit, bool> isMacUpdateNeeded;
        internal FSharpFunc<string, FSharpFunc<CheckInRequest, FSharpResult<string, string>>> checkInForManifest;
        internal FSharpFunc<Unit, FSharpOption<string>> manifestVersion;
        internal FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>> applyManifest;
        internal FSharpFunc<Unit, Unit> refreshTaskSchedule;

        public SelfUpdateDependencies(
            FSharpFunc<Unit, FSharpOption<string>> desiredVersion,
            FSharpFunc<Unit, FSharpResult<string, string>> osInfo,
            string channel,
            FSharpFunc<string, FSharpFunc<CheckInRequest, FSharpResult<string, string>>> checkIn,
            FSharpFunc<Unit, FSharpResult<string, string>> downloadPackage,
            FSharpFunc<string, FSharpFunc<FSharpList<string>, FSharpResult<Unit, string>>> startInstaller,
            FSharpFunc<Unit, bool> isMacUpdateNeeded,
            FSharpFunc<string, FSharpFunc<CheckInRequest, FSharpResult<string, string>>> checkInForManifest,
            FSharpFunc<Unit, FSharpOption<string>> manifestVersion,
            FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>> applyManifest,
            FSharpFunc<Unit, Unit> refreshTaskSchedule)
        {
            this.desiredVersion = desiredVersion;
            this.osInfo = osInfo;
            this.channel = channel;
            this.checkIn = checkIn;
            this.downloadPackage = downloadPackage;
            this.startInstaller = startInstaller;
            this.isMacUpdateNeeded = isMacUpdateNeeded;
            this.checkInForManifest = checkInForManifest;
            this.manifestVersion = manifestVersion;
            this.applyManifest = applyManifest;
            this.refreshTaskSchedule = refreshTaskSchedule;
        }

        public FSharpFunc<Unit, FSharpOption<string>> DesiredVersion => desiredVersion;

        public FSharpFunc<Unit, FSharpResult<string, string>> OsInfo => osInfo;

        public string Channel => channel;

        public FSharpFunc<string, FSharpFunc<CheckInRequest, FSharpResult<string, string>>> CheckIn => checkIn;

        public FSharpFunc<Unit, FSharpResult<string, string>> DownloadPackage => downloadPackage;

        public FSharpFunc<string, FSharpFunc<FSharpList<string>, FSharpResult<Unit, string>>> StartInstaller => startInstaller;

        public FSharpFunc<Unit, bool> IsMacUpdateNeeded => isMacUpdateNeeded;

        public FSharpFunc<string, FSharpFunc<CheckInRequest, FSharpResult<string, string>>> CheckInForManifest => checkInForManifest;

        public FSharpFunc<Unit, FSharpOption<string>> ManifestVersion => manifestVersion;

        public FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>> ApplyManifest => applyManifest;

        public FSharpFunc<Unit, Unit> RefreshTaskSchedule => refreshTaskSchedule;
    }

    [Serializable]
    public sealed record SelfUpdateExecutionResult
    {
        internal int exitCode;
        internal string outputJson;

        public SelfUpdateExecutionResult(int exitCode, string outputJson)
        {
            this.exitCode = exitCode;
            this.outputJson = outputJson;
        }

        public int ExitCode => exitCode;

        public string OutputJson => outputJson;
    }

    [Serializable]
    public sealed record SelfUpdateResult
    {
        internal string status;
        internal bool updateAvailable;
        internal bool updateRequired;
        internal bool needsPlatformFix;
        internal FSharpOption<string> message;

        public SelfUpdateResult(
            string status,
            bool updateAvailable,
            bool updateRequired,
            bool needsPlatformFix,
            FSharpOption<string> message)
        {
            this.status = status;
            this.updateAvailable = updateAvailable;
            this.updateRequired = updateRequired;
            this.needsPlatformFix = needsPlatformFix;
            this.message = message;
        }

        public string Status => status;

        public bool UpdateAvailable => updateAvailable;

        public bool UpdateRequired => updateRequired;

        public bool NeedsPlatformFix => needsPlatformFix;

        public FSharpOption<string> Message => message;
    }
}
