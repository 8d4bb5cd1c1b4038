/*
 * Runs a stress test from parsed command-line options, stores the run locally, optionally submits
 * it, and returns either a readable report or the compact JSON of the raw result. run reads each
 * option, builds an optional tag map and serializes it to JSON, then calls StressTest.run.
 * printResult is called afterwards on every path. It builds a Stress record, saves it, submits it
 * when asked and records the outcome through StressData.updateSubmission, then formats the report
 * text. On the JSON path the report is thrown away, but the save and submit still happen.
 */
using System;
using System.Linq;
using System.Net.Http;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharpLu.Json;
using Newtonsoft.Json;

namespace Renvato
{
    public static class StressCommand
    {
        /// <summary>
        /// These lowercase names are compared against both the raw and the lowercased test name in
        /// printResult, so they must stay lowercase for both checks to match.
        /// </summary>
        private const string CpuStressName = "cpustress";
        private const string GpuStressName = "gpustress";
        private const string VramStressName = "vramstress";

        public static string run(ParseResults<CommandTypes.StressArgs> options)
        {
            // parse arguments
            var arguments = options.GetAllResults(null);
            // DefaultIfEmpty followed by Last means the last occurrence of an option wins, and an
            // absent option falls back to Human; the other options below use the same pattern.
            var format = arguments.OfType<CommandTypes.StressArgs.Output>().Select(a => a.format).DefaultIfEmpty(CommandTypes.OutputType.Human).Last();
            // Any format other than Human takes the JSON path.
            bool isJson = !format.IsHuman;

            // formal name of the stress test
            var stressTest = arguments.OfType<CommandTypes.StressArgs.StressFlag>().Select(a => a.stressTest).DefaultIfEmpty(CommandTypes.StressTypes.Cpu).Last();
            // Cpu is the fallback for any stress type that is neither Gpu nor Vram, and the stress
            // group below uses the same fallback.
            string stressTestName = stressTest.IsGpu ? GpuStressName : stressTest.IsVram ? VramStressName : CpuStressName;

            // stress group of the stress test
            TestTypes.StressGroup stressGroup = stressTest.IsGpu
                ? TestTypes.StressGroup.GpuStress
                : stressTest.IsVram ? TestTypes.StressGroup.VramStress : TestTypes.StressGroup.CpuStress;

            // selected GPU and stress duration
            string gpuId = arguments.OfType<CommandTypes.StressArgs.GpuId>().Select(a => a.Item).DefaultIfEmpty(string.Empty).Last();
            // The option value is a long narrowed to int and defaults to 1; printResult reports it
            // in minutes.
            int duration = (int)arguments.OfType<CommandTypes.StressArgs.Duration>().Select(a => a.duration).DefaultIfEmpty(1L).Last();

            // determine whether or not to auto-publish the results
            bool shouldSubmit = arguments.Any(a => a.IsSubmit);

            // build TAGS object
            string customName = null;
            // tags stays null until the first entry is added, so a run with no tags passes None as
            // tagsJson rather than an empty JSON map.
            FSharpMap<string, string> tags = null;

            // custom name
            var customNameArg = arguments.OfType<CommandTypes.StressArgs.CustomName>().LastOrDefault();
            // LastOrDefault yields null when no custom name was given, leaving customName null.
            if (customNameArg != null)
                customName = customNameArg.customName;

            // custom key-value pairs
            var tupledArg = arguments.OfType<CommandTypes.StressArgs.Tag>().Select(a => Tuple.Create(a.key, a.value)).ToList();

            // MapModule.OfSeq keeps the later value when a key repeats, so two tags with the same
            // key keep the second value.
            if (tupledArg.Count > 0)
                tags = MapModule.OfSeq(tupledArg);

            // serial number
            if (arguments.Any(a => a.IsSerialNumber))
            {
                // The lookup returns an F# option whose None is null from C#, so a missing serial
                // number adds no tag. Map.Add replaces an existing key, so a user tag named
                // serial_number is overwritten here.
                var serialNumber = WindowsSystemInfo.getSerialNumber();
                if (serialNumber != null)
                    tags = (tags ?? MapModule.Empty<string, string>()).Add("serial_number", serialNumber.Value);
            }

            // host name
            if (arguments.Any(a => a.IsHostName))
            {
                // Same pattern as the serial number: None skips the tag, and a user tag named
                // host_name is replaced.
                var hostName = SystemInfo.getHostname();
                if (hostName != null)
                    tags = (tags ?? MapModule.Empty<string, string>()).Add("host_name", hostName.Value);
            }

            // user name
            if (arguments.Any(a => a.IsUserName))
            {
                // Same pattern again for user_name.
                var userName = SystemInfo.getUserName();
                if (userName != null)
                    tags = (tags ?? MapModule.Empty<string, string>()).Add("user_name", userName.Value);
            }

            // add the custom name
            if (customName != null && customName.Length > 0)
                tags = (tags ?? MapModule.Empty<string, string>()).Add("custom_name", customName);

            // convert tags to string
            FSharpOption<string> tagsJson = tags == null ? null : FSharpOption<string>.Some(JsonConvert.SerializeObject(tags));

            // run stress test
            var result = StressTest.run(stressGroup, duration, gpuId);

            // printResult saves and submits the run, so it runs for JSON output too.
            string report = printResult(stressTestName, gpuId, duration, shouldSubmit, tagsJson, result);
            // The JSON output is built from the raw StressResult, not from the saved Stress record
            // or the report.
            if (isJson)
                // export test results as json
                return Compact.serialize(result);

            return report;
        }

        /// <summary>
        /// Builds and saves the Stress record, submits it when shouldSubmit is set, and returns the
        /// multi-line human report.
        /// </summary>
        private static string printResult(string stressTestName, string gpuId, int duration, bool shouldSubmit, FSharpOption<string> tagsJson, TestTypes.StressResult result)
        {
            string status = result.Passed ? "PASSED" : "FAILED";
            InfoTypes.SystemInfo systemInfo = WindowsSystemInfo.get(true);

            // use the name of the selected GPU in the system information
            if (gpuId != string.Empty && (stressTestName == GpuStressName || stressTestName == VramStressName))
            {
                // The GPU id is read as hexadecimal, for example "1f08" becomes 7944. An id that
                // is not hex throws here, before anything is saved.
                long deviceId = Convert.ToInt64(gpuId, 16);
                string gpuName = GpuTest.getGpuNameByDeviceId(deviceId, systemInfo.Gpus);
                var readable = systemInfo.Readable;
                // The system info is rebuilt through its full constructor to swap only the
                // readable GPU name; any field added to SystemInfo must also be passed here.
                systemInfo = new InfoTypes.SystemInfo(
                    systemInfo.Architecture, systemInfo.Platform, systemInfo.SystemId,
                    systemInfo.IsAdmin, systemInfo.IsVirtualMachine, systemInfo.IsLaptop, systemInfo.ServiceStatus,
                    new InfoTypes.SystemInfoReadable(readable.Cpu, readable.Memory, readable.Os, gpuName, readable.Storage, readable.Motherboard),
                    systemInfo.Gpus, systemInfo.Cpu, systemInfo.CpuCores, systemInfo.CpuThreads, systemInfo.Memory,
                    systemInfo.MemorySpeed, systemInfo.Drives, systemInfo.Motherboard, systemInfo.Bios,
                    systemInfo.OperatingSystem, systemInfo.OsVersion, systemInfo.Displays, systemInfo.Network,
                    systemInfo.Battery, systemInfo.Audio, systemInfo.Manufacturer, systemInfo.Model,
                    systemInfo.Locale, systemInfo.TimeZone, systemInfo.Uptime);
            }

            // Any platform that is neither Windows nor Linux is labeled macos.
            string platform = systemInfo.Platform.IsWindows ? "windows" : systemInfo.Platform.IsLinux ? "linux" : "macos";

            string lowerName = stressTestName.ToLower();
            // FailureTime is a count of seconds, shown for example as "42s", or "none" when
            // absent.
            string failureTime = result.FailureTime != null
                ? string.Format("{0}s", result.FailureTime.Value)
                : "none";

            string gpuNote = gpuId != string.Empty && (lowerName == GpuStressName || lowerName == VramStressName)
                ? " (GPU " + gpuId + ")"
                : string.Empty;

            // The numeric values in notes are truncated to int, so a maximum temperature of 81.9
            // is written as 81.
            string notes = string.Format(
                "test={0}; status={1}; duration={2}; temperature={3}; clock={4}; load min={5}; load max={6}; failure={7}{8}",
                lowerName,
                result.Passed ? "passed" : "failed",
                duration,
                (int)result.TempMax,
                (int)result.ClockMax,
                (int)result.LoadMin,
                (int)result.LoadMax,
                failureTime,
                gpuNote);

            // Each call creates a new Guid and a UTC timestamp, so repeated runs never overwrite
            // one another's records.
            var stress = new Stress(
                Guid.NewGuid(), DateTime.UtcNow, duration, "stress-" + lowerName + "-run", string.Empty, false, null,
                "cli", tagsJson, platform, 6002, result.Passed, result.FailureTime,
                (int)result.TempMax, (int)result.ClockMax, (int)result.LoadMin, (int)result.LoadMax,
                result.Samples, systemInfo, FSharpOption<string>.Some(notes));

            // The record is saved before submission so that updateSubmission can find it by Id,
            // and a failed submission still leaves the local record.
            StressData.save(stress);

            if (shouldSubmit)
            {
                try
                {
                    var account = AccountData.getAccountWithFreshToken();
                    string envelope = V2Envelope.buildStressEnvelope(stress);
                    int statusCode = Api.submitV2(account, envelope);
                    // Only 2xx codes count as success; for example a 503 is stored as the error
                    // "HTTP 503".
                    if (statusCode >= 200 && statusCode < 300)
                        StressData.updateSubmission(stress.Id, true, null);
                    else
                        StressData.updateSubmission(stress.Id, false, FSharpOption<string>.Some(string.Format("HTTP {0}", statusCode)));
                }
                catch (Exception ex)
                {
                    // Exceptions are turned into short messages and recorded rather than rethrown,
                    // so a failed submission does not stop the report from being returned.
                    string error = ex is HttpRequestException
                        ? "Network error"
                        : ex is TimeoutException ? "Request timed out" : "Submission failed: " + ex.Message;
                    StressData.updateSubmission(stress.Id, false, FSharpOption<string>.Some(error));
                }
            }

            // Singular wording only for exactly 1; 0 gives "0 minutes".
            string durationText = duration == 1 ? "1 minute" : string.Format("{0} minutes", duration);
            string throttledText = result.Throttled ? " [throttled]" : string.Empty;
            string header = string.Format("{0} stress test ({1}){2}: {3}\n", stressTestName, durationText, throttledText, status);

            string failureText = string.Empty;
            // The failure line appears only for a failed run with a known time. For example, 135
            // seconds gives "Failed after 2m 15s" and 45 gives "Failed after 45s".
            if (result.FailureTime != null && !result.Passed)
            {
                int seconds = result.FailureTime.Value;
                int minutes = seconds / 60;
                int remainder = seconds % 60;
                failureText = minutes > 0
                    ? string.Format("Failed after {0}m {1}s\n", minutes, remainder)
                    : string.Format("Failed after {0}s\n", remainder);
            }

            // A section is left out when none of its three values is above zero, which keeps a run
            // with no sensor data from printing a line of zeros.
            string temperatureText = result.TempMin > 0d || result.TempAvg > 0d || result.TempMax > 0d
                ? string.Format("Temperature: min {0:F1}, avg {1:F1}, max {2:F1}\n", result.TempMin, result.TempAvg, result.TempMax)
                : string.Empty;

            string clockText = result.ClockMin > 0d || result.ClockAvg > 0d || result.ClockMax > 0d
                ? string.Format("Clock: min {0:F1}, avg {1:F1}, max {2:F1}\n", result.ClockMin, result.ClockAvg, result.ClockMax)
                : string.Empty;

            // Unlike the other sections, load is listed max first.
            string loadText = result.LoadMax > 0d || result.LoadAvg > 0d || result.LoadMin > 0d
                ? string.Format("Load: max {0:F1}, avg {1:F1}, min {2:F1}\n", result.LoadMax, result.LoadAvg, result.LoadMin)
                : string.Empty;

            // Omitted sections are empty strings, so concatenating them leaves no blank lines.
            return string.Concat(new[] { header, failureText, temperatureText, clockText, loadText });
        }
    }
}
