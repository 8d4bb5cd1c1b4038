using System;
using System.Linq;
using System.Threading;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Renvato;
using VdiArgs = Renvato.CommandTypes.VdiArgs;

public static partial class VdiTestReporter
{
    /// <summary>
    /// The vditest command: applies the logging and progress options, then either only finds the
    /// test pattern (DetectOnly, printed as JSON) or runs the capture test for the given duration,
    /// stores the run (and submits it when asked) and prints the result in the chosen format.
    /// Reference capture is not in this source tree.
    /// </summary>
    internal static string RunVdiTest(ParseResults<VdiArgs> args)
    {
        ApplyArguments(args);
        VdiArgs[] given = args.GetAllResults(null).ToArray();
        if (given.Any(a => a.IsVdiAgentAccount))
            AccountData.RefreshOrThrow();
        VdiArgs.VdiTeamContext team = given.OfType<VdiArgs.VdiTeamContext>().LastOrDefault();
        V2Envelope.CurrentTeam = team == null ? null : V2Envelope.ParseTeamContext(team.teamContextJson);

        if (given.Any(a => a.IsCaptureRef || a.IsRefOutput))
            throw new Renvato.Program.CommandException("vditest: reference capture is not part of this build");

        if (given.Any(a => a.IsDetectOnly))
        {
            using (Renvato.Tests.Vdi.Platform.ScreenCapture capture = VdiTest.CreateScreenCapture())
            {
                VdiTest.DetectionResult detection = VdiTest.DetectWithDefaultTimeout(capture, CancellationToken.None);
                return VdiTest.SerializeDetectOnly(new VdiTest.DetectOnlyResult(1, VdiTest.ToMarkerBox(detection.Bounds)));
            }
        }

        // Without a duration the run lasts as long as the default limit of the VDI tests.
        VdiArgs.VdiDuration duration = given.OfType<VdiArgs.VdiDuration>().LastOrDefault();
        int seconds = duration == null ? Renvato.Tests.Vdi.ReferenceCapture.DefaultLimit() : duration.seconds;
        VdiTypes.VdiResult result = VdiTest.RunTest(new VdiTypes.VdiTestConfig(seconds, VdiTest.GetTargetFrameRate(), VdiTest.GetTargetFrameRate()));

        SaveAndSubmit(given, result);

        VdiArgs.VdiOutput output = given.OfType<VdiArgs.VdiOutput>().LastOrDefault();
        int format = output == null ? CommandTypes.OutputType.Tags.Human : output.format.Tag;
        if (format == CommandTypes.OutputType.Tags.Csv)
            return FormatSummaryRow(!given.Any(a => a.IsVdi_No_Headers), result, result.FrameMetrics, result.QualityMetrics, result.LatencyMetrics, null);
        if (format == CommandTypes.OutputType.Tags.Json)
            return JsonConvert.SerializeObject(result, Formatting.None, Extensions.SerializerSettings);
        return FormatReport(result, result.FrameMetrics, result.QualityMetrics, result.LatencyMetrics, null);
    }

    /// <summary>
    /// Stores the run with the system it ran on, the tags given (key/value tags and the asked-for
    /// serial number, host and user) and the custom name. With VdiSubmit the run is posted first;
    /// a failed post is kept as the record's submission error, never thrown.
    /// </summary>
    private static void SaveAndSubmit(VdiArgs[] given, VdiTypes.VdiResult result)
    {
        FSharpMap<string, string> tagged = MapModule.OfSeq(given.OfType<VdiArgs.VdiTag>().Select(t => Tuple.Create(t.key, t.value)));
        FSharpOption<FSharpMap<string, string>> tags = ServerCommand.BuildSystemInfoMap(FSharpOption<bool>.Some(given.Any(a => a.IsVdiSerialNumber)), FSharpOption<bool>.Some(given.Any(a => a.IsVdiHostName)), FSharpOption<bool>.Some(given.Any(a => a.IsVdiUserName)), null, tagged.IsEmpty ? null : FSharpOption<FSharpMap<string, string>>.Some(tagged));
        VdiArgs.VdiCustomName customName = given.OfType<VdiArgs.VdiCustomName>().LastOrDefault();

        InfoTypes.SystemInfo system = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(true, false, SystemInfoCache.ClockProbe.Precise));
        string platform = system.platform.IsWindows ? ResourceDecoder.LookupString(-1293199744)
            : system.platform.IsMac ? ResourceDecoder.LookupString(-1293198633)
            : ResourceDecoder.LookupString(-1293198615);
        Guid id = Guid.NewGuid();
        Func<bool, FSharpOption<string>, VdiTestRecord> record = (submitted, error) => new VdiTestRecord(
            id, result.Date, result.DurationSeconds, string.Empty, submitted, error, string.Empty,
            tags == null ? null : FSharpOption<string>.Some(JsonConvert.SerializeObject(tags.Value, Formatting.None, Extensions.SerializerSettings)),
            platform, 6002, customName == null ? null : FSharpOption<string>.Some(customName.customName),
            result.FrameMetrics.EffectiveFps, result.FrameMetrics.DroppedFrameCount, result.FrameMetrics.DroppedFramePercent, result.FrameMetrics.FrameJitterMs,
            result.QualityMetrics.OverallScore, result.QualityMetrics.SsimValue, result.QualityMetrics.DeltaEMean,
            result.LatencyMetrics.AverageMsValue, result.LatencyMetrics.P95Ms, result.LatencyMetrics.SampleCount,
            result, result.SensorData, system);
        VdiTestRecord draft = record(false, null);
        if (given.Any(a => a.IsVdiSubmit))
        {
            try
            {
                FSharpResult<Account, string> account = AccountData.IsAutoRefreshEnabled ? AccountData.RefreshSecondaryAccount() : AccountData.RefreshPrimaryAccount();
                V2Envelope.FallbackTeam = Api.GetTeamContext(account);
                int status = Api.PostBodyText(account, V2Envelope.SerializeVdiTest(draft));
                draft = status >= 200 && status < 300
                    ? record(true, null)
                    : record(false, FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293239131), new object[] { status }, null))));
            }
            catch (Exception error)
            {
                string message = error is System.Net.Http.HttpRequestException ? ResourceDecoder.LookupString(-1293239157)
                    : error is TimeoutException ? ResourceDecoder.LookupString(-1293239059)
                    : ResourceDecoder.LookupString(-1293239096) + error.Message;
                draft = record(false, FSharpOption<string>.Some(message));
            }
        }
        VdiData.SaveTestRecord(draft);
    }
}
