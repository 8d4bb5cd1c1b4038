/*
 * Gathers a snapshot of this machine's hardware, operating system, sensors, installed software,
 * drivers and change history, and sends it as one ingest payload behind a rate limiter. run asks
 * EventTimestampData whether a push may go ahead within a one-minute window, then either calls
 * pushSnapshot or reports how long to wait. pushSnapshot builds the payload from buildMetadata,
 * the per-section getters and the BIOS and OS change detectors, then records success or failure
 * from the HTTP status. The detectors compare current values with those kept in MetaStateData and
 * write change-log rows, which getChangeLogs reads back later in the same push. The nested
 * FSharpFunc classes are small mapping and filter functions that buildMetadata hands to ListModule
 * to fill the parallel columns of the parts table.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Hashing;
using System.Text;
using System.Text.RegularExpressions;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class AgentPushCommand
    {
        /// <summary>
        /// Builds a lower-case slug: one substring replacement, lower-casing, two regex
        /// replacements that both insert the separator string also used before the suffix, then a
        /// trim of trailing '-' characters. The suffix, when present, is appended after that trim,
        /// so it is neither slugified nor trimmed. A null input throws, because Replace is called
        /// on it directly.
        /// </summary>
        internal static string slugify(string input, string suffix)
        {
            string slug = Regex.Replace(Regex.Replace(input.Replace(j.S.A.eqg(609382596), j.S.A.eqg(609382588)).ToLower(), j.S.A.eqg(609382569), j.S.A.eqg(609382552)), j.S.A.eqg(609382544), j.S.A.eqg(609382552)).TrimEnd(new char[] { '-' });

            // A null or empty suffix returns the slug alone. Every call in this file passes
            // string.Empty except the first-GPU slug in buildMetadata, which may pass a suffix.
            if (string.IsNullOrEmpty(suffix))
            {
                return slug;
            }

            return slug + j.S.A.eqg(609382552) + suffix;
        }

        /// <summary>
        /// An F# None is a null reference, so the null check stands in for IsSome. None maps to
        /// string.Empty; a Some holding null would return null.
        /// </summary>
        private static string textOrEmpty(FSharpOption<string> option)
        {
            return option is not null ? option.Value : string.Empty;
        }

        /// <summary>
        /// Widens a present long to double and keeps None as null. Values beyond 2^53 lose
        /// precision in the conversion.
        /// </summary>
        private static FSharpOption<double> toDoubleOption(FSharpOption<long> option)
        {
            return option is not null ? FSharpOption<double>.Some(option.Value) : null;
        }

        /// <summary>
        /// Same as the long overload; every int fits exactly in a double.
        /// </summary>
        private static FSharpOption<double> toDoubleOption(FSharpOption<int> option)
        {
            return option is not null ? FSharpOption<double>.Some(option.Value) : null;
        }

        /// <summary>
        /// Runs the field selector only when diagnostics is present, so buildMetadata can read many
        /// optional diagnostic fields without repeating the null check. A None returned by the
        /// selector passes through unchanged.
        /// </summary>
        private static FSharpOption<string> diagnosticsText(FSharpOption<InfoTypes.Diagnostics> diagnostics,
                                                            Func<InfoTypes.Diagnostics, FSharpOption<string>> field)
        {
            return diagnostics is not null ? field(diagnostics.Value) : null;
        }

        /// <summary>
        /// Chooses a label by union tag: tags 1 and 2 have their own labels, and every other tag,
        /// including 0, falls to the default label. A case added to the union later would also get
        /// the default label unless a branch is added here.
        /// </summary>
        internal static string confidenceString(VirtualizationTypes.VirtualizationConfidence c)
        {
            switch (c.Tag)
            {
                case 1:
                    return j.S.A.eqg(609384473);
                case 2:
                    return j.S.A.eqg(609382532);
                default:
                    return j.S.A.eqg(609382539);
            }
        }

        /// <summary>
        /// A missing vendor becomes an empty string, so the API receives blank text rather than an
        /// absent value.
        /// </summary>
        internal static string vmVendorString(FSharpOption<VirtualizationTypes.VmVendor> v)
        {
            if (v is null)
            {
                return string.Empty;
            }
            else
            {
                return VirtualizationTypes.vmVendorToString(v.Value);
            }
        }

        /// <summary>
        /// Same rule as vmVendorString, applied to VDI vendors.
        /// </summary>
        internal static string vdiVendorString(FSharpOption<VirtualizationTypes.VdiVendor> v)
        {
            if (v is null)
            {
                return string.Empty;
            }
            else
            {
                return VirtualizationTypes.vdiVendorToString(v.Value);
            }
        }

        /// <summary>
        /// Flattens SystemInfo into the API metadata: a SystemInfo record of mostly text fields,
        /// top-level slugs for the host, the optional part, the first GPU and the first storage
        /// device, and a Parts table stored column-wise as eight parallel arrays. Absent values
        /// usually become empty strings or 0.0 rather than None. The exceptions are
        /// isVirtualMachine and the jzo diagnostic, which stay optional.
        /// </summary>
        public static ApiTypes.Metadata buildMetadata(InfoTypes.SystemInfo systemInfo)
        {
            string configurationType;

            // Tags 1 and 2 share one configuration label, tag 3 has its own, and tag 0 or any
            // other tag gets the default label.
            switch (systemInfo.kft.Tag)
            {
                case 1:
                case 2:
                    configurationType = j.S.A.eqg(609382760);

                    break;
                case 3:
                    configurationType = j.S.A.eqg(609382756);

                    break;
                default:
                    configurationType = j.S.A.eqg(609382782);

                    break;
            }

            FSharpOption<InfoTypes.SystemId> systemId = systemInfo.kfv;
            FSharpOption<InfoTypes.Diagnostics> diagnostics = systemInfo.kgo;

            // Takes the first adapter whose kbn flag is true. With no adapter flagged, or an empty
            // list, adapterName is empty.
            FSharpOption<InfoTypes.NetworkAdapter> adapter =
                ListModule.TryFind<InfoTypes.NetworkAdapter>(IsSelectedAdapter.Instance, systemInfo.kgn);

            string adapterName = adapter is not null ? adapter.Value.kbj : string.Empty;

            FSharpOption<VirtualizationTypes.VirtualizationInfo> virtualization = systemInfo.kgq;

            // isVirtualMachine is None when no virtualization info was gathered, so an unknown
            // result can be told apart from false.
            FSharpOption<bool> isVirtualMachine =
                virtualization is not null ? FSharpOption<bool>.Some(virtualization.Value.ohq) : null;

            // detectedVm keeps the info only when ohq is true, so vendor and confidence go out as
            // empty strings for a machine found not to be virtual.
            FSharpOption<VirtualizationTypes.VirtualizationInfo> detectedVm =
                virtualization is not null && virtualization.Value.ohq ? virtualization : null;

            FSharpOption<VirtualizationTypes.VdiSessionInfo> vdiSession = systemInfo.kgr;

            // Same filter for VDI: vendor and confidence are reported only when ohj marks the
            // session as active.
            FSharpOption<VirtualizationTypes.VdiSessionInfo> activeVdi =
                vdiSession is not null && vdiSession.Value.ohj ? vdiSession : null;

            // Arguments must follow the ApiTypes.SystemInfo constructor order exactly. Most
            // positions are strings, so two swapped arguments would still compile and send values
            // under the wrong fields.
            var apiSystemInfo = new ApiTypes.SystemInfo(systemInfo.kgd,
                                                        textOrEmpty(systemInfo.kge),
                                                        configurationType,
                                                        textOrEmpty(systemId is not null ? systemId.Value.kfs : null),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzs)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzr)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzn)),
                                                        diagnosticsText(diagnostics, x => x.jzo),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzm)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzk)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzp)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzj)),
                                                        textOrEmpty(systemInfo.kgm),
                                                        adapterName,
                                                        systemInfo.kfw,
                                                        systemInfo.kfx,
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzu)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzv)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzw)),
                                                        textOrEmpty(diagnosticsText(diagnostics, x => x.jzl)),
                                                        isVirtualMachine,
                                                        detectedVm is not null ? vmVendorString(detectedVm.Value.ohr) : string.Empty,
                                                        detectedVm is not null ? confidenceString(detectedVm.Value.ohs) : string.Empty,
                                                        activeVdi is not null ? vdiVendorString(activeVdi.Value.ohk) : string.Empty,
                                                        activeVdi is not null ? confidenceString(activeVdi.Value.ohl) : string.Empty);

            // Missing GPU or storage lists become empty lists, so the mapping and index arithmetic
            // below also work when there are no such parts.
            FSharpList<InfoTypes.GpuPart> gpuParts =
                systemInfo.kgb is not null ? systemInfo.kgb.Value : FSharpList<InfoTypes.GpuPart>.Empty;

            FSharpList<InfoTypes.StoragePart> storageParts =
                systemInfo.kgc is not null ? systemInfo.kgc.Value : FSharpList<InfoTypes.StoragePart>.Empty;

            string hostName = systemInfo.kga.kgv;

            FSharpOption<int> cpuCountOption = systemInfo.kgh;

            // cpuCount defaults to 0.0 when kgh is None. It fills both the host row's second value
            // column and the top-level cpu count.
            double cpuCount = cpuCountOption is not null ? cpuCountOption.Value : 0.0;

            // The host row always comes first, with a fixed id string and a fixed type string. Its
            // second value column carries cpuCount and its other numeric columns are zero.
            var hostIds = new[] { j.S.A.eqg(609364314) };
            var hostTypes = new[] { j.S.A.eqg(609379387) };
            var hostNames = new[] { hostName };
            var hostSlugs = new[] { slugify(hostName, string.Empty) };
            var hostFirstValues = new[] { 0.0 };
            var hostSecondValues = new[] { cpuCount };
            var hostThirdValues = new[] { 0.0 };
            var hostDetails = new[] { string.Empty };

            // GPU ids are 1-based positions from GpuPartId: with two GPUs they are "1" and "2".
            var gpuIds = ListModule.ToArray(ListModule.MapIndexed<InfoTypes.GpuPart, string>(GpuPartId.Instance, gpuParts));
            var gpuTypes = ListModule.ToArray(ListModule.Map<InfoTypes.GpuPart, string>(GpuPartType.Instance, gpuParts));
            var gpuNames = ListModule.ToArray(ListModule.Map<InfoTypes.GpuPart, string>(GpuPartName.Instance, gpuParts));
            // Only the first GPU gets a slug; later GPU rows have an empty slug (see GpuPartSlug).
            var gpuSlugs = ListModule.ToArray(ListModule.MapIndexed<InfoTypes.GpuPart, string>(GpuPartSlug.Instance, gpuParts));
            var gpuFirstValues = ListModule.ToArray(ListModule.Map<InfoTypes.GpuPart, double>(GpuFirstValue.Instance, gpuParts));
            var gpuSecondValues = ListModule.ToArray(ListModule.Map<InfoTypes.GpuPart, double>(GpuSecondValue.Instance, gpuParts));
            var gpuThirdValues = ListModule.ToArray(ListModule.Map<InfoTypes.GpuPart, double>(GpuThirdValue.Instance, gpuParts));
            var gpuDetails = ListModule.ToArray(ListModule.Map<InfoTypes.GpuPart, string>(GpuDetail.Instance, gpuParts));

            // Storage ids continue after the GPU ids: with two GPUs and three drives they are "3",
            // "4" and "5". StoragePartId is given gpuParts to compute that offset, so it must be
            // the same list mapped above.
            var storageIds = ListModule.ToArray(ListModule.MapIndexed<InfoTypes.StoragePart, string>(new StoragePartId(gpuParts), storageParts));
            var storageTypes = ListModule.ToArray(ListModule.Map<InfoTypes.StoragePart, string>(StoragePartType.Instance, storageParts));
            var storageNames = ListModule.ToArray(ListModule.Map<InfoTypes.StoragePart, string>(StoragePartName.Instance, storageParts));
            var storageSlugs = ListModule.ToArray(ListModule.MapIndexed<InfoTypes.StoragePart, string>(StoragePartSlug.Instance, storageParts));
            var storageFirstValues = ListModule.ToArray(ListModule.Map<InfoTypes.StoragePart, double>(StorageFirstValue.Instance, storageParts));
            var storageSecondValues = ListModule.ToArray(ListModule.Map<InfoTypes.StoragePart, double>(StorageSecondValue.Instance, storageParts));
            var storageThirdValues = ListModule.ToArray(ListModule.Map<InfoTypes.StoragePart, double>(StorageThirdValue.Instance, storageParts));
            var storageDetails = ListModule.ToArray(ListModule.Map<InfoTypes.StoragePart, string>(StorageDetail.Instance, storageParts));

            // The mainboard id comes after every GPU and drive: with two GPUs and three drives, 1
            // + 2 + 3 gives "6". The leading 1 follows the 1-based numbering of the GPU and
            // storage ids; the host row's id is a fixed string and takes no number.
            int mainboardIndex = 1 + gpuParts.Length + storageParts.Length;

            var mainboardIds = new[] { mainboardIndex.ToString(null, CultureInfo.InvariantCulture) };
            var mainboardTypes = new[] { j.S.A.eqg(609363213) };
            var mainboardNames = new[] { systemInfo.kga.kgz };
            var mainboardSlugs = new[] { string.Empty };
            var mainboardFirstValues = new[] { 0.0 };
            var mainboardSecondValues = new[] { 0.0 };
            // The mainboard row's third value column carries kgl, the same value later sent as
            // totalMemory.
            var mainboardThirdValues = new[] { systemInfo.kgl };
            var mainboardDetails = new[] { string.Empty };

            FSharpOption<string> optionalPartName = systemInfo.kga.kgx;

            string[] optionalIds, optionalTypes, optionalNames, optionalSlugs, optionalDetails;
            double[] optionalFirstValues, optionalSecondValues, optionalThirdValues;

            // The optional row is added only when kga.kgx holds a non-empty string. Otherwise
            // every optional column is an empty array, and the concatenation below adds nothing
            // for it.
            if (optionalPartName is not null && !string.IsNullOrEmpty(optionalPartName.Value))
            {
                string name = optionalPartName.Value;
                // Its id is one past the mainboard: with two GPUs and three drives, 2 + 2 + 3
                // gives "7".
                int optionalIndex = 2 + gpuParts.Length + storageParts.Length;

                optionalIds = new[] { optionalIndex.ToString(null, CultureInfo.InvariantCulture) };
                optionalTypes = new[] { j.S.A.eqg(609381832) };
                optionalNames = new[] { name };
                optionalSlugs = new[] { slugify(name, string.Empty) };
                optionalFirstValues = new[] { 0.0 };
                optionalSecondValues = new[] { 0.0 };
                optionalThirdValues = new[] { 0.0 };
                optionalDetails = new[] { string.Empty };
            }
            else
            {
                optionalIds = Array.Empty<string>();
                optionalTypes = Array.Empty<string>();
                optionalNames = Array.Empty<string>();
                optionalSlugs = Array.Empty<string>();
                optionalFirstValues = Array.Empty<double>();
                optionalSecondValues = Array.Empty<double>();
                optionalThirdValues = Array.Empty<double>();
                optionalDetails = Array.Empty<string>();
            }

            // Every column joins the five groups in the same order (host, GPUs, storage,
            // mainboard, optional), so index k in all eight arrays describes the same part. A new
            // group has to be added to all eight columns at the same position, or the rows no
            // longer line up.
            var parts = new ApiTypes.Parts(ArrayModule.Concat<string>(new[] { hostIds, gpuIds, storageIds, mainboardIds, optionalIds }),
                                           ArrayModule.Concat<string>(new[] { hostTypes, gpuTypes, storageTypes, mainboardTypes, optionalTypes }),
                                           ArrayModule.Concat<string>(new[] { hostNames, gpuNames, storageNames, mainboardNames, optionalNames }),
                                           ArrayModule.Concat<string>(new[] { hostSlugs, gpuSlugs, storageSlugs, mainboardSlugs, optionalSlugs }),
                                           ArrayModule.Concat<double>(new[] { hostFirstValues, gpuFirstValues, storageFirstValues, mainboardFirstValues, optionalFirstValues }),
                                           ArrayModule.Concat<double>(new[] { hostSecondValues, gpuSecondValues, storageSecondValues, mainboardSecondValues, optionalSecondValues }),
                                           ArrayModule.Concat<double>(new[] { hostThirdValues, gpuThirdValues, storageThirdValues, mainboardThirdValues, optionalThirdValues }),
                                           ArrayModule.Concat<string>(new[] { hostDetails, gpuDetails, storageDetails, mainboardDetails, optionalDetails }));

            // Tags and VdiInfo are sent empty. The detected VDI vendor and confidence travel in
            // apiSystemInfo instead.
            var tags = new ApiTypes.Tags(Array.Empty<string>(), Array.Empty<string>());

            var vdiInfo = new ApiTypes.VdiInfo(string.Empty, string.Empty, string.Empty);

            string additionalInfo = textOrEmpty(systemInfo.kgj);

            FSharpOption<int> coreCountOption = systemInfo.kgg;

            // coreCount defaults to 0.0 when kgg is None, as cpuCount does for kgh.
            double coreCount = coreCountOption is not null ? coreCountOption.Value : 0.0;

            double loadValue = systemInfo.kgi;

            // A fixed numeric spec version is sent with every payload.
            double specVersion = 6002;

            string platform = j.S.A.eqg(609382751);

            string hostSlug = slugify(hostName, string.Empty);

            // This slug is taken whenever kgx is Some, even when its text is empty, while the
            // optional part row above needs a non-empty name.
            string optionalPartSlug = optionalPartName is not null
                                          ? slugify(optionalPartName.Value, string.Empty)
                                          : string.Empty;

            // The top-level GPU slug comes from the first GPU only. When its name contains a given
            // marker string, the GPU row type string (the one GpuPartType returns) is appended as
            // the suffix; otherwise there is no suffix.
            FSharpOption<InfoTypes.GpuPart> firstGpu = ListModule.TryHead(gpuParts);

            string gpuSlug;

            if (firstGpu is not null)
            {
                string gpuName = firstGpu.Value.kaa;
                string secondaryGpuName;

                if (gpuName.Contains(j.S.A.eqg(609382729)))
                {
                    secondaryGpuName = j.S.A.eqg(609379381);
                }
                else
                {
                    secondaryGpuName = string.Empty;
                }

                gpuSlug = slugify(gpuName, secondaryGpuName);
            }
            else
            {
                gpuSlug = string.Empty;
            }

            // The top-level storage slug likewise uses only the first drive's kfe name.
            FSharpOption<InfoTypes.StoragePart> firstStorage = ListModule.TryHead(storageParts);

            string storageSlug = firstStorage is not null ? slugify(firstStorage.Value.kfe, string.Empty) : string.Empty;

            // kgl is used twice: here as the top-level value and in the mainboard row's third
            // column.
            double totalMemory = systemInfo.kgl;

            // Serial number and host name come from the SystemId in kfv. pushSnapshot always fills
            // kfv; a caller passing None gets empty strings here.
            string serialNumber = textOrEmpty(systemId is not null ? systemId.Value.kfr : null);

            string systemHostName = textOrEmpty(systemId is not null ? systemId.Value.kfq : null);

            return new ApiTypes.Metadata(specVersion, platform, hostSlug, optionalPartSlug, gpuSlug, storageSlug,
                                         totalMemory, apiSystemInfo, serialNumber, systemHostName, tags,
                                         additionalInfo, cpuCount, coreCount, loadValue, parts, vdiInfo);
        }

        /// <summary>
        /// Returns the result of hyf, called with null. Any exception is printed to standard output
        /// with its message only, and an empty array is returned, so a failure here does not stop
        /// the push.
        /// </summary>
        internal static ApiTypes.ProcessMetric[] getProcessMetrics()
        {
            try
            {
                return hyf(null);
            }
            catch (Exception e)
            {
                PrintfModule.PrintFormatLineToTextWriter<Unit>(
                    Console.Out,
                    new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(j.S.A.eqg(609382725),
                                                                           new object[] { e.Message }, null));

                return Array.Empty<ApiTypes.ProcessMetric>();
            }
        }

        /// <summary>
        /// Returns the change-log rows written since a chosen time, mapped to API records. The
        /// since-time is, in order: the jcs time stored under the same event key that
        /// getInstalledSoftware gates on; otherwise one minute before SoftwareData's last-updated
        /// time; otherwise DateTime.MinValue. Any exception is printed and gives an empty array.
        /// </summary>
        internal static ApiTypes.ChangeLog[] getChangeLogs()
        {
            try
            {
                // The database is initialised before the reads below; recordBiosChange and
                // detectOsChanges make the same call before touching MetaStateData.
                Database.init();

                var watermark = EventTimestampData.get(j.S.A.eqg(609382890));

                DateTime sinceUtc;

                // Both the record and its jcs time must be present. A record whose jcs is None
                // falls back exactly as if there were no record.
                if (watermark is not null && watermark.Value.jcs is not null)
                {
                    sinceUtc = watermark.Value.jcs.Value;
                }
                else
                {
                    FSharpOption<DateTime> lastUpdated = SoftwareData.getLastUpdatedTimestamp();

                    if (lastUpdated is not null)
                    {
                        // Stepping back one minute also includes logs written just before the last
                        // update: with a last update at 10:05, the query starts from 10:04.
                        sinceUtc = lastUpdated.Value.AddMinutes(-1.0);
                    }
                    else
                    {
                        // With no stored time of either kind, DateTime.MinValue is the earliest
                        // possible since-time.
                        sinceUtc = DateTime.MinValue;
                    }
                }

                var logs = ChangeLogData.getAllLogsSince(sinceUtc);

                // An empty result returns the shared empty array instead of allocating a new one.
                if (logs.Length > 0)
                {
                    var apiLogs = new ApiTypes.ChangeLog[logs.Length];

                    for (int index = 0; index < apiLogs.Length; index = index + 1)
                    {
                        var log = logs[index];

                        // Each API log gets a new random Guid on every push, so a stored log sent
                        // twice carries two different ids. ixw is formatted with a fixed format
                        // string, and a null or empty iya is sent as None.
                        apiLogs[index] = new ApiTypes.ChangeLog(Guid.NewGuid().ToString(),
                                                                log.ixw.ToString(j.S.A.eqg(609382687)),
                                                                log.ixx,
                                                                log.ixy,
                                                                log.ixz,
                                                                string.IsNullOrEmpty(log.iya)
                                                                    ? null
                                                                    : FSharpOption<string>.Some(log.iya));
                    }

                    return apiLogs;
                }

                return Array.Empty<ApiTypes.ChangeLog>();
            }
            catch (Exception e)
            {
                PrintfModule.PrintFormatLineToTextWriter<Unit>(
                    Console.Out,
                    new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(j.S.A.eqg(609382878),
                                                                           new object[] { e.Message }, null));

                return Array.Empty<ApiTypes.ChangeLog>();
            }
        }

        /// <summary>
        /// With no SMART data, every numeric field is None and every text field is empty, the same
        /// values mapSmartInfo gives for absent fields, so the API sees one shape either way. The
        /// seventh position, which mapSmartInfo fills from keu as is, is None here too.
        /// </summary>
        internal static ApiTypes.Smart mapSmartInfoToApiSmart(FSharpOption<InfoTypes.SmartInfo> smartInfo)
        {
            if (smartInfo is not null)
            {
                return mapSmartInfo(smartInfo.Value);
            }
            else
            {
                return new ApiTypes.Smart(null, null, null, null, null, null, null, null, string.Empty, string.Empty,
                                          string.Empty, string.Empty, null, string.Empty
                );
            }
        }

        /// <summary>
        /// Integer counters become double options and text options collapse None to empty.
        /// Arguments follow the ApiTypes.Smart constructor order, which is not the source field
        /// order: kfb comes before kew, and kfa sits near the end.
        /// </summary>
        internal static ApiTypes.Smart mapSmartInfo(InfoTypes.SmartInfo smart)
        {
            return new ApiTypes.Smart(toDoubleOption(smart.keo),
                                      toDoubleOption(smart.kep),
                                      toDoubleOption(smart.keq),
                                      toDoubleOption(smart.ker),
                                      toDoubleOption(smart.kes),
                                      toDoubleOption(smart.ket),
                                      smart.keu,
                                      toDoubleOption(smart.kev),
                                      textOrEmpty(smart.kfb),
                                      textOrEmpty(smart.kew),
                                      textOrEmpty(smart.kex),
                                      textOrEmpty(smart.kez),
                                      toDoubleOption(smart.kfa),
                                      textOrEmpty(smart.kfc));
        }

        /// <summary>
        /// Reads sensors through the throttled cache, with LiveSensorsReader as the function that
        /// performs a live read. A single sensor record is returned only when the snapshot has core
        /// thermal data; otherwise, or on any exception (which is printed), the result is an empty
        /// array.
        /// </summary>
        internal static ApiTypes.Sensor[] getSensors()
        {
            try
            {
                var sensors = Renvato.Sensors.Cache.getSensorsThrottled(LiveSensorsReader.Instance);

                if (Renvato.Sensors.Snapshot.hasCoreThermalData(sensors))
                {
                    return buildSensors(sensors);
                }
                else
                {
                    return Array.Empty<ApiTypes.Sensor>();
                }
            }
            catch (Exception e)
            {
                PrintfModule.PrintFormatLineToTextWriter<Unit>(
                    Console.Out,
                    new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(j.S.A.eqg(609382836),
                                                                           new object[] { e.Message }, null));

                return Array.Empty<ApiTypes.Sensor>();
            }
        }

        /// <summary>
        /// Combines the sensors snapshot with a fresh WindowsSystemInfo.get(false) call, which
        /// supplies SMART data from the first storage device only. Only the first CPU and first GPU
        /// sensors are used; a missing sensor sends 0.0 in every one of its fields, so a reading of
        /// zero looks the same as an absent sensor.
        /// </summary>
        internal static ApiTypes.Sensor[] buildSensors(InfoTypes.Sensors sensors)
        {
            // This is a second system-info read in the same push, separate from the one
            // pushSnapshot makes before calling getSensors.
            InfoTypes.SystemInfo systemInfo = WindowsSystemInfo.get(false);

            FSharpOption<InfoTypes.StoragePart> firstStorage =
                systemInfo.kgc is not null ? ListModule.TryHead(systemInfo.kgc.Value) : null;

            FSharpOption<InfoTypes.SmartInfo> smartInfo = firstStorage is not null ? firstStorage.Value.kfk : null;

            FSharpOption<InfoTypes.CpuSensor> cpu = ListModule.TryHead(sensors.kch);

            FSharpOption<InfoTypes.GpuSensor> gpu = ListModule.TryHead(sensors.kci);

            // kcm and kco are cast to double and always sent as Some. The third argument is fixed
            // at 0.0 and the fifth is None. kcq is cast to uint only when present.
            var battery = new ApiTypes.Battery(sensors.kck,
                                               sensors.kcl,
                                               0.0,
                                               FSharpOption<double>.Some((double)sensors.kcm),
                                               null,
                                               FSharpOption<double>.Some((double)sensors.kco),
                                               sensors.kcq is not null
                                                   ? FSharpOption<uint>.Some((uint)sensors.kcq.Value)
                                                   : null,
                                               FSharpOption<double>.Some(sensors.kcn));

            // GPU fields kaj, kal, kak and CPU fields jzd, jzf, jze, jzg fill these positions in
            // that order. The optional CPU fields jzh and jzi fall back to 0.0 when absent.
            var sensor = new ApiTypes.Sensor(string.Empty,
                                             string.Empty,
                                             gpu is not null ? gpu.Value.kaj : 0.0,
                                             gpu is not null ? gpu.Value.kal : 0.0,
                                             gpu is not null ? gpu.Value.kak : 0.0,
                                             cpu is not null ? cpu.Value.jzd : 0.0,
                                             cpu is not null ? cpu.Value.jzf : 0.0,
                                             cpu is not null ? cpu.Value.jze : 0.0,
                                             cpu is not null ? cpu.Value.jzg : 0.0,
                                             cpu is not null && cpu.Value.jzh is not null ? cpu.Value.jzh.Value : 0.0,
                                             sensors.kcp,
                                             battery,
                                             mapSmartInfoToApiSmart(smartInfo),
                                             cpu is not null && cpu.Value.jzi is not null ? cpu.Value.jzi.Value : 0.0,
                                             sensors.kcr);

            // The API takes an array, but this always returns exactly one record.
            return new[] { sensor };
        }

        /// <summary>
        /// Fetches installed software at most once per five-minute window under its own event key.
        /// Any exception is printed and gives an empty array.
        /// </summary>
        internal static ApiTypes.InstalledSoftware[] getInstalledSoftware()
        {
            try
            {
                // override is false, so this gate holds even when run was called with
                // overrideRateLimit.
                var er = EventTimestampData.canExecute(j.S.A.eqg(609382890), TimeSpan.FromMinutes(5.0), false);

                switch (er.Tag)
                {
                    // Tag 1 is the Error case of an F# Result. The error text is printed and
                    // nothing is fetched.
                    case 1:
                    {
                        string err = er.ErrorValue;

                        PrintfModule.PrintFormatLineToTextWriter<Unit>(
                            Console.Out,
                            new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(j.S.A.eqg(609382806),
                                                                                   new object[] { err }, null));

                        return Array.Empty<ApiTypes.InstalledSoftware>();
                    }
                    default:
                        // Ok(false) means the window has not passed; nothing is fetched and no
                        // attempt is recorded.
                        if (er.ResultValue)
                        {
                            // The attempt is recorded before the RPC runs, so it is recorded even
                            // when the RPC returns None, an empty list or throws.
                            EventTimestampData.recordAttempt(j.S.A.eqg(609382890));

                            var rpc = Renvato.Sensors.Service.getInstalledSoftware();

                            if (rpc is not null)
                            {
                                var reply = rpc.Value;
                                var s = reply.oqc;

                                // hyj receives the reply only when its oqc list is present and
                                // non-empty; every other case returns an empty array.
                                if (s is not null && reply.oqc.Count > 0)
                                {
                                    return hyj(reply, null);
                                }
                            }

                            return Array.Empty<ApiTypes.InstalledSoftware>();
                        }
                        else
                        {
                            return Array.Empty<ApiTypes.InstalledSoftware>();
                        }
                }
            }
            catch (Exception e)
            {
                PrintfModule.PrintFormatLineToTextWriter<Unit>(
                    Console.Out,
                    new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(j.S.A.eqg(609383014),
                                                                           new object[] { e.Message }, null));

                return Array.Empty<ApiTypes.InstalledSoftware>();
            }
        }

        /// <summary>
        /// Gives fixed labels for service types 1, 2, 4 and 8. Any other value, including a
        /// combination such as 3, is written as its decimal digits in the invariant culture. The
        /// nested switches on serviceType minus 1, 4 and 8 amount to matching those four values
        /// directly.
        /// </summary>
        internal static string serviceTypeToString(int serviceType)
        {
            switch (serviceType - 1)
            {
                case 0:
                    return j.S.A.eqg(609382965);
                case 1:

                    return j.S.A.eqg(609382950);
                default:

                    switch (serviceType - 4)
                    {
                        case 0:
                            return j.S.A.eqg(609382927);
                        default:

                            switch (serviceType - 8)
                            {
                                case 0:
                                    return j.S.A.eqg(609383165);
                                default:
                                    return serviceType.ToString(null, CultureInfo.InvariantCulture);
                            }
                    }
            }
        }

        /// <summary>
        /// Null or empty becomes None, so the API receives an absent value instead of an empty
        /// string.
        /// </summary>
        internal static FSharpOption<string> optionalText(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }

            return FSharpOption<string>.Some(s);
        }

        /// <summary>
        /// The same service-type label is passed in two adjacent constructor positions. The id is a
        /// new random Guid on every call, and the last field is the current UTC time at mapping,
        /// formatted with the same fixed format string used for change-log times.
        /// </summary>
        internal static ApiTypes.InstalledDriver mapDriverToApi(InstalledDriver d)
        {
            string serviceTypeStr = serviceTypeToString(d.kho);

            return new ApiTypes.InstalledDriver(Guid.NewGuid().ToString(), d.khh,
                                                optionalText(d.khi), optionalText(d.khj),
                                                optionalText(d.khk), optionalText(d.khl), serviceTypeStr,
                                                serviceTypeStr, d.khn, d.khq,
                                                optionalText(d.khp), optionalText(d.khm),
                                                d.khr, d.khs,
                                                optionalText(d.kht), optionalText(d.khu), optionalText(d.khv),
                                                d.khw,
                                                DateTime.UtcNow.ToString(j.S.A.eqg(609382687)));
        }

        /// <summary>
        /// Mirrors getInstalledSoftware with its own event key, so software and drivers are
        /// throttled independently of each other and of the push gate. The attempt is recorded
        /// before the RPC, and hym receives the reply only when its oqa list is non-empty.
        /// </summary>
        internal static ApiTypes.InstalledDriver[] getInstalledDrivers()
        {
            try
            {
                // override is false here as well, so overrideRateLimit on run does not bypass the
                // driver window.
                var er = EventTimestampData.canExecute(j.S.A.eqg(609383138), TimeSpan.FromMinutes(5.0), false);

                switch (er.Tag)
                {
                    case 1:
                    {
                        string err = er.ErrorValue;

                        PrintfModule.PrintFormatLineToTextWriter<Unit>(
                            Console.Out,
                            new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(j.S.A.eqg(609383124),
                                                                                   new object[] { err }, null));

                        return Array.Empty<ApiTypes.InstalledDriver>();
                    }
                    default:
                        if (er.ResultValue)
                        {
                            EventTimestampData.recordAttempt(j.S.A.eqg(609383138));

                            var rpc = Renvato.Sensors.Service.getInstalledDrivers();

                            if (rpc is not null)
                            {
                                var reply = rpc.Value;
                                var s = reply.oqa;

                                if (s is not null && reply.oqa.Count > 0)
                                {
                                    return hym(reply, null);
                                }
                            }

                            return Array.Empty<ApiTypes.InstalledDriver>();
                        }
                        else
                        {
                            return Array.Empty<ApiTypes.InstalledDriver>();
                        }
                }
            }
            catch (Exception e)
            {
                PrintfModule.PrintFormatLineToTextWriter<Unit>(
                    Console.Out,
                    new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(j.S.A.eqg(609383074),
                                                                           new object[] { e.Message }, null));

                return Array.Empty<ApiTypes.InstalledDriver>();
            }
        }

        /// <summary>
        /// Does nothing when diagnostics were not gathered, which leaves the stored BIOS value
        /// unchanged.
        /// </summary>
        internal static void detectBiosChanges(InfoTypes.SystemInfo systemInfo)
        {
            FSharpOption<InfoTypes.Diagnostics> diagnostics = systemInfo.kgo;

            if (diagnostics is not null)
            {
                recordBiosChange(diagnostics.Value);
            }
        }

        /// <summary>
        /// Tracks the jzn diagnostic under a fixed meta-state key. A missing or empty value is
        /// ignored, so a failed reading never replaces the stored value. The first value seen is
        /// only stored; an unchanged value returns early; a changed value writes a change-log row
        /// of old and new joined by a separator, then stores the new value with the old one kept as
        /// the previous value.
        /// </summary>
        internal static void recordBiosChange(InfoTypes.Diagnostics diagnostics)
        {
            FSharpOption<string> biosValueOption = diagnostics.jzn;

            if (biosValueOption is null || string.IsNullOrEmpty(biosValueOption.Value))
            {
                return;
            }

            string biosValue = biosValueOption.Value;

            Database.init();

            var existingState = MetaStateData.get(j.S.A.eqg(609383597));

            if (existingState is null)
            {
                // First sighting stores the value with no previous value and writes no change log.
                MetaStateData.SaveMetaState(new MetaState(j.S.A.eqg(609383597), biosValue, null));

                return;
            }

            MetaState existing = existingState.Value;

            // string.Equals is ordinal and case-sensitive, so a difference in letter case alone
            // counts as a change.
            if (string.Equals(existing.kqz, biosValue))
            {
                return;
            }

            string description = existing.kqz + j.S.A.eqg(609383600) + biosValue;

            byte[] keyBytes = Encoding.UTF8.GetBytes(j.S.A.eqg(609383597));

            // The log id is the XxHash64, seed 0, of the fixed key, so every BIOS change row
            // written here carries the same id.
            string logId = XxHash64.HashToUInt64(keyBytes, 0L).ToString(j.S.A.eqg(609382616));

            // The log is saved before the new state. If saving the log throws, the stored state
            // stays old and the next run detects the same change again.
            ChangeLogData.saveBiosLog(new ChangeLog(DateTime.UtcNow, logId, 2, 3, description));

            MetaStateData.SaveMetaState(new MetaState(j.S.A.eqg(609383597), biosValue,
                                             FSharpOption<string>.Some(existing.kqz)));
        }

        /// <summary>
        /// Joins caption kgd and build kge with a separator into one stored value and compares it
        /// with the value stored under a fixed key. Nothing happens unless both parts are
        /// non-empty. The first value seen is only stored; a differing value is handed to
        /// recordOsChange.
        /// </summary>
        internal static void detectOsChanges(InfoTypes.SystemInfo systemInfo)
        {
            FSharpOption<string> buildNumberOption = systemInfo.kge;

            string buildNumber;

            if (buildNumberOption is not null)
            {
                buildNumber = buildNumberOption.Value;
            }
            else
            {
                buildNumber = string.Empty;
            }

            string caption = systemInfo.kgd;

            if (!string.IsNullOrEmpty(caption) && !string.IsNullOrEmpty(buildNumber))
            {
                Database.init();

                // recordOsChange recovers the old caption and build by splitting stored text on
                // '|', so this join and that split must stay in step.
                var currentValue = caption + j.S.A.eqg(609383294) + buildNumber;

                var existingState = MetaStateData.get(j.S.A.eqg(609384448));

                if (existingState is null)
                {
                    MetaStateData.SaveMetaState(new MetaState(j.S.A.eqg(609384448), currentValue, null));

                    return;
                }
                else
                {
                    var existing = existingState.Value;

                    if (!string.Equals(existing.kqz, currentValue))
                    {
                        recordOsChange(buildNumber, caption, currentValue, existing);
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Decides whether the build went up and writes an OS change-log row, then stores the new
        /// value with the old one kept as the previous value. A newer build gives change kind 3;
        /// anything else, including the same build with a changed caption, gives 4.
        /// </summary>
        internal static void recordOsChange(string buildNumber, string caption, string currentValue, MetaState existing)
        {
            // Stored text without '|' gives one part, so the old build is empty, int.Parse throws,
            // and the ordinal comparison treats any non-empty new build as newer.
            string[] previousParts = existing.kqz.Split('|', StringSplitOptions.None);

            string oldCaption = previousParts.Length > 0 ? previousParts[0] : string.Empty;

            string oldBuildNumber = previousParts.Length > 1 ? previousParts[1] : string.Empty;

            bool isNewer;

            try
            {
                // int.Parse uses the current culture and throws on empty, non-numeric or
                // out-of-range text; every such case goes to the ordinal comparison. For example,
                // old 19045 and new 22631 compare as numbers and give 3.
                int oldBuild = int.Parse(oldBuildNumber);
                isNewer = int.Parse(buildNumber) > oldBuild;
            }
            catch (Exception)
            {
                // The ordinal fallback compares character by character: old "10.0" and new "9.0"
                // fail to parse, and '9' sorts after '1', so the result is still "newer" and kind
                // 3.
                isNewer = string.CompareOrdinal(buildNumber, oldBuildNumber) > 0;
            }

            int changeKind = isNewer ? 3 : 4;

            string description;

            // A changed caption uses a format carrying old caption, old build, new caption and new
            // build. Otherwise only the two builds are joined with the same separator the BIOS
            // description uses.
            if (!string.Equals(oldCaption, caption))
            {
                description = ExtraTopLevelOperators.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string>>(
                        j.S.A.eqg(609383590),
                        new object[] { oldCaption, oldBuildNumber, caption, buildNumber }, null));
            }
            else
            {
                description = oldBuildNumber + j.S.A.eqg(609383600) + buildNumber;
            }

            byte[] keyBytes = Encoding.UTF8.GetBytes(j.S.A.eqg(609384448));

            // As with BIOS, the id hashes only the fixed key, so every OS change row carries the
            // same id.
            string logId = XxHash64.HashToUInt64(keyBytes, 0L).ToString(j.S.A.eqg(609382616));

            ChangeLogData.saveOsLog(new ChangeLog(DateTime.UtcNow, logId, 3, changeKind, description));

            MetaStateData.SaveMetaState(new MetaState(j.S.A.eqg(609384448), currentValue,
                                             FSharpOption<string>.Some(existing.kqz)));
        }

        /// <summary>
        /// Runs one push and returns a status message. Order matters: the attempt is recorded
        /// first; system info is read and given a fresh SystemId because buildMetadata reads kfv;
        /// the change detectors run before getChangeLogs so that changes found now can be sent now,
        /// within getChangeLogs' since-time. Exceptions are not caught here; run catches them.
        /// </summary>
        internal static string pushSnapshot()
        {
            // Recorded before any work, so the attempt counts even when reading system info
            // throws.
            EventTimestampData.recordAttempt(j.S.A.eqg(609383286));

            InfoTypes.SystemInfo info = WindowsSystemInfo.get(false);

            FSharpOption<string> serialNumber = WindowsSystemInfo.getSerialNumber();

            var systemId = new InfoTypes.SystemId(SystemInfo.getHostname(), serialNumber, SystemInfo.getUserName());

            // SystemInfo is an immutable record, so replacing kfv means copying every other field
            // in constructor order. A field added to the record must be added here as well, in its
            // position.
            var infoWithId = new InfoTypes.SystemInfo(info.kft, info.kfu, FSharpOption<InfoTypes.SystemId>.Some(systemId),
                                                      info.kfw, info.kfx, info.kfy, info.kfz, info.kga, info.kgb,
                                                      info.kgc, info.kgd, info.kge, info.kgf, info.kgg, info.kgh,
                                                      info.kgi, info.kgj, info.kgk, info.kgl, info.kgm, info.kgn,
                                                      info.kgo, info.kgp, info.kgq, info.kgr, info.kgs, info.kgt,
                                                      info.kgu);

            ApiTypes.Metadata metadata = buildMetadata(infoWithId);
            ApiTypes.ProcessMetric[] processMetrics = getProcessMetrics();
            ApiTypes.Sensor[] sensors = getSensors();
            ApiTypes.EventLog[] eventLogs = getEventLogs();
            ApiTypes.InstalledSoftware[] installedSoftware = getInstalledSoftware();
            ApiTypes.InstalledDriver[] installedDrivers = getInstalledDrivers();

            // The detectors take the original info; the fields they read (kgo, kgd and kge) are
            // the same in infoWithId.
            detectBiosChanges(info);
            detectOsChanges(info);

            ApiTypes.ChangeLog[] changeLogs = getChangeLogs();

            var payload = new ApiTypes.IngestPayload(metadata, processMetrics, sensors, eventLogs, changeLogs,
                                                     installedSoftware, installedDrivers,
                                                     Array.Empty<ApiTypes.NetworkMetric>(), WarrantyData.all());

            // The account result, including an Error value, is passed to pushPayload without being
            // checked here.
            FSharpResult<Account, string> account = AccountData.getAgentAccountWithFreshToken();

            int status = ApiIngest.pushPayload(account, payload);

            switch (status)
            {
                // Only 200 and 201 count as success; every other status, including other 2xx codes
                // such as 204, records a failure and returns a message with the status code.
                case 200:
                case 201:
                    EventTimestampData.recordSuccess(j.S.A.eqg(609383286));
                    return j.S.A.eqg(609383801);
                default:
                    EventTimestampData.recordFailure(j.S.A.eqg(609383286));
                    return ExtraTopLevelOperators.PrintFormatToStringThen<string>(
                        new PrintfFormat<string, Unit, string, string, int>(j.S.A.eqg(609383773),
                                                                            new object[] { status }, null));
            }
        }

        /// <summary>
        /// Entry point. Checks the push gate with a one-minute window, and overrideRateLimit is
        /// passed through so a caller can skip the wait. An Error result and any exception both
        /// return a message with the same fixed prefix; only the exception path records a failure.
        /// </summary>
        public static string run(bool overrideRateLimit)
        {
            try
            {
                var er = EventTimestampData.canExecute(j.S.A.eqg(609383286), TimeSpan.FromMinutes(1.0),
                                                       overrideRateLimit);

                switch (er.Tag)
                {
                    case 1:
                    {
                        string err = er.ErrorValue;
                        // The error text follows a fixed prefix, the same prefix used for
                        // exceptions below.
                        return j.S.A.eqg(609383383) + err;
                    }
                    default:
                        if (er.ResultValue)
                        {
                            return pushSnapshot();
                        }
                        else
                        {
                            // Denied: the stored push record is read to tell the caller how long
                            // to wait.
                            var lastPush = EventTimestampData.get(j.S.A.eqg(609383286));

                            if (lastPush is not null)
                            {
                                var timestamp = lastPush.Value;
                                var nextAllowed = timestamp.jcu;

                                if (nextAllowed is not null)
                                {
                                    // The cast truncates toward zero (42.9 seconds left prints 42)
                                    // and gives a negative number if jcu has already passed.
                                    int secondsLeft = (int)(nextAllowed.Value - DateTime.UtcNow).TotalSeconds;

                                    return ExtraTopLevelOperators.PrintFormatToStringThen<string>(
                                        new PrintfFormat<string, Unit, string, string, int>(j.S.A.eqg(609383257),
                                                                                            new object[] { secondsLeft },
                                                                                            null));
                                }
                                else
                                {
                                    // Without jcu, the wait is estimated as one minute after jcr,
                                    // the same length as the window passed to canExecute above.
                                    int secondsLeft = (int)(timestamp.jcr.AddMinutes(1.0) - DateTime.UtcNow).TotalSeconds;

                                    return ExtraTopLevelOperators.PrintFormatToStringThen<string>(
                                        new PrintfFormat<string, Unit, string, string, int>(j.S.A.eqg(609383215),
                                                                                            new object[] { secondsLeft },
                                                                                            null));
                                }
                            }
                            else
                            {
                                // Denied with no stored record: a fixed message with no countdown.
                                return j.S.A.eqg(609383422);
                            }
                        }
                }
            }
            catch (Exception e)
            {
                // Exceptions from pushSnapshot land here as well, so a push that throws records a
                // failure after the attempt pushSnapshot recorded first.
                EventTimestampData.recordFailure(j.S.A.eqg(609383286));

                return j.S.A.eqg(609383383) + e.Message;
            }
        }

        /// <summary>
        /// Predicate for ListModule.TryFind in buildMetadata: true for adapters whose kbn flag is
        /// set.
        /// </summary>
        [Serializable]
        internal sealed class IsSelectedAdapter : FSharpFunc<InfoTypes.NetworkAdapter, bool>
        {
            internal IsSelectedAdapter()
            {
            }

            internal static readonly AgentPushCommand.IsSelectedAdapter Instance = new IsSelectedAdapter();

            public override bool Invoke(InfoTypes.NetworkAdapter adapter)
            {
                return adapter.kbn;
            }
        }

        /// <summary>
        /// Maps a driver record to a pair of a content-derived id and an InstalledDriver. The id is
        /// the XxHash64, seed 0, of a formatted string built from ook, oom and oov, so the same
        /// three values give the same id on every run, unlike the random Guids in mapDriverToApi.
        /// Drivers sharing these three values also share an id.
        /// </summary>
        [Serializable]
        internal sealed class acx : FSharpFunc<BraveBex.DriverInfo, Tuple<string, InstalledDriver>>
        {
            internal acx()
            {
            }

            internal static readonly AgentPushCommand.acx hyr = new acx();

            public override Tuple<string, InstalledDriver> Invoke(BraveBex.DriverInfo d)
            {
                string firstKey;

                // Null and empty normalise to the same empty text, so both hash alike; the
                // InstalledDriver record below keeps the raw values.
                if (string.IsNullOrEmpty(d.ook))
                {
                    firstKey = string.Empty;
                }
                else
                {
                    firstKey = d.ook;
                }

                string secondKey;

                if (string.IsNullOrEmpty(d.oom))
                {
                    secondKey = string.Empty;
                }
                else
                {
                    secondKey = d.oom;
                }

                string thirdKey;

                if (string.IsNullOrEmpty(d.oov))
                {
                    thirdKey = string.Empty;
                }
                else
                {
                    thirdKey = d.oov;
                }

                byte[] keyBytes = Encoding.UTF8.GetBytes(ExtraTopLevelOperators.PrintFormatToStringThen<string>(
                                                             new PrintfFormat<string, Unit, string, string,
                                                                 Tuple<string, string, string>>(j.S.A.eqg(609382645),
                                                                  new object[] { firstKey, secondKey, thirdKey, }, null)));

                var hash = XxHash64.HashToUInt64(keyBytes, 0L);

                // The hash is written with the same fixed format string used for the BIOS and OS
                // log ids.
                string id = hash.ToString(j.S.A.eqg(609382616));

                return new Tuple<string, InstalledDriver>(id, new InstalledDriver(id, d.ook, d.ool, d.oot, d.oov,
                                                                                  d.oom, d.oon, d.ooo, d.oop, d.ooq,
                                                                                  d.oor, d.oox, d.oos, d.oou,
                                                                                  d.oow, d.ooy
                                                          ));
            }
        }

        /// <summary>
        /// Same scheme as acx for software records. The id hashes ovn, ovr and ovp in that order,
        /// which is not the order they are passed to InstalledSoftware.
        /// </summary>
        [Serializable]
        internal sealed class acy : FSharpFunc<BraveBex.SoftwareInfo, Tuple<string, InstalledSoftware>>
        {
            internal acy()
            {
            }

            internal static readonly AgentPushCommand.acy hys = new acy();

            public override Tuple<string, InstalledSoftware> Invoke(BraveBex.SoftwareInfo sw)
            {
                string firstKey;

                // Null and empty normalise to the same empty text before hashing; the record
                // itself keeps the raw values.
                if (string.IsNullOrEmpty(sw.ovn))
                {
                    firstKey = string.Empty;
                }
                else
                {
                    firstKey = sw.ovn;
                }

                string secondKey;

                if (string.IsNullOrEmpty(sw.ovr))
                {
                    secondKey = string.Empty;
                }
                else
                {
                    secondKey = sw.ovr;
                }

                string thirdKey;

                if (string.IsNullOrEmpty(sw.ovp))
                {
                    thirdKey = string.Empty;
                }
                else
                {
                    thirdKey = sw.ovp;
                }

                byte[] keyBytes = Encoding.UTF8.GetBytes(ExtraTopLevelOperators.PrintFormatToStringThen<string>(
                                                             new PrintfFormat<string, Unit, string, string,
                                                                 Tuple<string, string, string>>(j.S.A.eqg(609382645),
                                                                  new object[] { firstKey, secondKey, thirdKey, }, null)));

                var hash = XxHash64.HashToUInt64(keyBytes, 0L);

                string id = hash.ToString(j.S.A.eqg(609382616));

                return new Tuple<string, InstalledSoftware>(id, new InstalledSoftware(id, sw.ovn, sw.ovo, sw.ovp,
                                                                                      sw.ovq, sw.ovr, sw.ovs, sw.ovt
                                                            ));
            }
        }

        /// <summary>
        /// Every GPU row gets 0.0 in the first value column.
        /// </summary>
        [Serializable]
        internal sealed class GpuFirstValue : FSharpFunc<InfoTypes.GpuPart, double>
        {
            internal GpuFirstValue()
            {
            }

            internal static readonly AgentPushCommand.GpuFirstValue Instance = new GpuFirstValue();

            public override double Invoke(InfoTypes.GpuPart part)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Every GPU row gets 0.0 in the second value column.
        /// </summary>
        [Serializable]
        internal sealed class GpuSecondValue : FSharpFunc<InfoTypes.GpuPart, double>
        {
            internal GpuSecondValue()
            {
            }

            internal static readonly AgentPushCommand.GpuSecondValue Instance = new GpuSecondValue();

            public override double Invoke(InfoTypes.GpuPart part)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Every GPU row has an empty detail column.
        /// </summary>
        [Serializable]
        internal sealed class GpuDetail : FSharpFunc<InfoTypes.GpuPart, string>
        {
            internal GpuDetail()
            {
            }

            internal static readonly AgentPushCommand.GpuDetail Instance = new GpuDetail();

            public override string Invoke(InfoTypes.GpuPart part)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// MapIndexed supplies a 0-based index; adding 1 gives ids "1", "2" and so on in invariant
        /// digits, which StoragePartId and the mainboard id then continue.
        /// </summary>
        [Serializable]
        internal sealed class GpuPartId : OptimizedClosures.FSharpFunc<int, InfoTypes.GpuPart, string>
        {
            internal GpuPartId()
            {
            }

            internal static readonly AgentPushCommand.GpuPartId Instance = new GpuPartId();

            public override string Invoke(int i, InfoTypes.GpuPart part)
            {
                int id = i + 1;
                return id.ToString(null, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The GPU third value column takes kab from each part.
        /// </summary>
        [Serializable]
        internal sealed class GpuThirdValue : FSharpFunc<InfoTypes.GpuPart, double>
        {
            internal GpuThirdValue()
            {
            }

            internal static readonly AgentPushCommand.GpuThirdValue Instance = new GpuThirdValue();

            public override double Invoke(InfoTypes.GpuPart g)
            {
                return g.kab;
            }
        }

        /// <summary>
        /// kaa names the GPU and also feeds the GPU slugs.
        /// </summary>
        [Serializable]
        internal sealed class GpuPartName : FSharpFunc<InfoTypes.GpuPart, string>
        {
            internal GpuPartName()
            {
            }

            internal static readonly AgentPushCommand.GpuPartName Instance = new GpuPartName();

            public override string Invoke(InfoTypes.GpuPart g)
            {
                return g.kaa;
            }
        }

        /// <summary>
        /// Only index 0 gets a slug. The top-level gpuSlug also comes from the first GPU, but may
        /// carry a suffix; this one never does.
        /// </summary>
        [Serializable]
        internal sealed class GpuPartSlug : OptimizedClosures.FSharpFunc<int, InfoTypes.GpuPart, string>
        {
            internal GpuPartSlug()
            {
            }

            internal static readonly AgentPushCommand.GpuPartSlug Instance = new GpuPartSlug();

            public override string Invoke(int i, InfoTypes.GpuPart g)
            {
                if (i == 0)
                {
                    return AgentPushCommand.slugify(g.kaa, string.Empty);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Fixed type string for every GPU row; buildMetadata appends the same string as the
        /// first-GPU slug suffix.
        /// </summary>
        [Serializable]
        internal sealed class GpuPartType : FSharpFunc<InfoTypes.GpuPart, string>
        {
            internal GpuPartType()
            {
            }

            internal static readonly AgentPushCommand.GpuPartType Instance = new GpuPartType();

            public override string Invoke(InfoTypes.GpuPart part)
            {
                return j.S.A.eqg(609379381);
            }
        }

        /// <summary>
        /// True for metrics whose otd differs from one fixed string, so as a filter it drops items
        /// with exactly that value. The comparison is ordinal and case-sensitive.
        /// </summary>
        [Serializable]
        internal sealed class adi : FSharpFunc<BraveBex.ProcessMetrics, bool>
        {
            internal adi()
            {
            }

            internal static readonly AgentPushCommand.adi hzb = new adi();

            public override bool Invoke(BraveBex.ProcessMetrics p)
            {
                return p.otd != j.S.A.eqg(609382610);
            }
        }

        /// <summary>
        /// Unit function handed to the sensor cache in getSensors; each call performs a live read
        /// through Sensors.Service.getSensorsLive.
        /// </summary>
        [Serializable]
        internal sealed class LiveSensorsReader : FSharpFunc<Unit, InfoTypes.Sensors>
        {
            internal LiveSensorsReader()
            {
            }

            internal static readonly AgentPushCommand.LiveSensorsReader Instance = new LiveSensorsReader();

            public override InfoTypes.Sensors Invoke(Unit unit)
            {
                return Renvato.Sensors.Service.getSensorsLive();
            }
        }

        /// <summary>
        /// Every storage row gets 0.0 in the first value column.
        /// </summary>
        [Serializable]
        internal sealed class StorageFirstValue : FSharpFunc<InfoTypes.StoragePart, double>
        {
            internal StorageFirstValue()
            {
            }

            internal static readonly AgentPushCommand.StorageFirstValue Instance = new StorageFirstValue();

            public override double Invoke(InfoTypes.StoragePart part)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Every storage row gets 0.0 in the second value column.
        /// </summary>
        [Serializable]
        internal sealed class StorageSecondValue : FSharpFunc<InfoTypes.StoragePart, double>
        {
            internal StorageSecondValue()
            {
            }

            internal static readonly AgentPushCommand.StorageSecondValue Instance = new StorageSecondValue();

            public override double Invoke(InfoTypes.StoragePart part)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// The storage detail column carries kfj.
        /// </summary>
        [Serializable]
        internal sealed class StorageDetail : FSharpFunc<InfoTypes.StoragePart, string>
        {
            internal StorageDetail()
            {
            }

            internal static readonly AgentPushCommand.StorageDetail Instance = new StorageDetail();

            public override string Invoke(InfoTypes.StoragePart s)
            {
                return s.kfj;
            }
        }

        /// <summary>
        /// Holds the GPU list so storage ids start after the GPU ids; buildMetadata builds one per
        /// call instead of sharing a static instance.
        /// </summary>
        [Serializable]
        internal sealed class StoragePartId : OptimizedClosures.FSharpFunc<int, InfoTypes.StoragePart, string>
        {
            /// <summary>
            /// Read only for its Length.
            /// </summary>
            public FSharpList<InfoTypes.GpuPart> gpuParts;

            internal StoragePartId(FSharpList<InfoTypes.GpuPart> gpuParts)
            {
                this.gpuParts = gpuParts;
            }

            public override string Invoke(int i, InfoTypes.StoragePart part)
            {
                int id = i + 1 + gpuParts.Length;
                return id.ToString(null, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// kff fills the storage third value column.
        /// </summary>
        [Serializable]
        internal sealed class StorageThirdValue : FSharpFunc<InfoTypes.StoragePart, double>
        {
            internal StorageThirdValue()
            {
            }

            internal static readonly AgentPushCommand.StorageThirdValue Instance = new StorageThirdValue();

            public override double Invoke(InfoTypes.StoragePart s)
            {
                return s.kff;
            }
        }

        /// <summary>
        /// kfe names the drive; it is also slugified for the first drive and for the top-level
        /// storage slug.
        /// </summary>
        [Serializable]
        internal sealed class StoragePartName : FSharpFunc<InfoTypes.StoragePart, string>
        {
            internal StoragePartName()
            {
            }

            internal static readonly AgentPushCommand.StoragePartName Instance = new StoragePartName();

            public override string Invoke(InfoTypes.StoragePart s)
            {
                return s.kfe;
            }
        }

        /// <summary>
        /// Only the first drive gets a slug, matching the top-level storage slug built from the
        /// same kfe.
        /// </summary>
        [Serializable]
        internal sealed class StoragePartSlug : OptimizedClosures.FSharpFunc<int, InfoTypes.StoragePart, string>
        {
            internal StoragePartSlug()
            {
            }

            internal static readonly AgentPushCommand.StoragePartSlug Instance = new StoragePartSlug();

            public override string Invoke(int i, InfoTypes.StoragePart s)
            {
                if (i == 0)
                {
                    return AgentPushCommand.slugify(s.kfe, string.Empty);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Fixed type string for every storage row.
        /// </summary>
        [Serializable]
        internal sealed class StoragePartType : FSharpFunc<InfoTypes.StoragePart, string>
        {
            internal StoragePartType()
            {
            }

            internal static readonly AgentPushCommand.StoragePartType Instance = new StoragePartType();

            public override string Invoke(InfoTypes.StoragePart part)
            {
                return j.S.A.eqg(609379261);
            }
        }
    }
}
