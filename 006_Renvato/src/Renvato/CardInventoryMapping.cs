using System;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Renvato;
namespace Renvato
{
    public static class CardInventoryMapping
    {
        /// <summary>
        /// Prefers the text of the health block's acpt when it has non-whitespace content, and
        /// otherwise falls back to partName. For example, acpt "  " gives partName, while acpt "X1"
        /// gives "X1". A missing health block or a None acpt also gives partName.
        /// </summary>
        public static string ResolveName(InfoTypes.StoragePart part)
        {
            string name;
            { var smart = part.partSmart;
            FSharpOption<string> identity;
            {
                var identityOption =
                    smart != null
                        ? smart.Value.acpt
                        : null;
                var identityText =
                    identityOption != null
                        ? identityOption.Value
                        : null;
                identity =
                    identityText != null && !string.IsNullOrWhiteSpace(identityText)
                        ? FSharpOption<string>.Some(identityText)
                        : null;
            } name =
                identity != null
                    ? identity.Value
                    : part.partName;
            }
            return name;
        }

        internal static ApiTypes.SnapshotBattery ToSnapshotBattery(InfoTypes.BatteryInfo battery) =>
            new ApiTypes.SnapshotBattery(
                battery.percentRemaining,
                battery.acfo,
                battery.fullCapacity,
                battery.cycleCount);

        internal static ApiTypes.SnapshotTpm ToSnapshotTpm(InfoTypes.TpmInfo tpm) =>
            new ApiTypes.SnapshotTpm(
                tpm.acso,
                tpm.acsp,
                tpm.ManufacturerValue);

        internal static ApiTypes.SnapshotDiagnostics ToSnapshotDiagnostics(InfoTypes.Diagnostics diagnostics) =>
            new ApiTypes.SnapshotDiagnostics(
                diagnostics.firstNote,
                diagnostics.npuDriver,
                diagnostics.fileSystem,
                diagnostics.acha,
                diagnostics.achb,
                diagnostics.achc,
                diagnostics.ache,
                diagnostics.achf,
                diagnostics.achg,
                diagnostics.achh,
                diagnostics.achi,
                diagnostics.achj,
                diagnostics.achk != null
                    ? FSharpOption<ApiTypes.SnapshotBattery>.Some(ToSnapshotBattery(diagnostics.achk.Value))
                    : null,
                diagnostics.achl != null
                    ? FSharpOption<string>.Some(InfoTypes.chassisTypeToString(diagnostics.achl.Value))
                    : null,
                diagnostics.achm,
                diagnostics.achn != null
                    ? FSharpOption<ApiTypes.SnapshotTpm>.Some(new ApiTypes.SnapshotTpm(diagnostics.achn.Value.acso, diagnostics.achn.Value.acsp, diagnostics.achn.Value.ManufacturerValue))
                    : null,
                diagnostics.acho,
                diagnostics.achp,
                diagnostics.achq,
                diagnostics.achr);

        internal static ApiTypes.SnapshotGpuPart ToSnapshotGpuPart(InfoTypes.GpuPart part) =>
            new ApiTypes.SnapshotGpuPart(
                part.acil,
                part.acim,
                part.acin,
                part.acio,
                part.acip,
                part.aciq,
                part.acis,
                part.acit,
                part.LaneWidth,
                part.aciv,
                part.SharedMemoryFlag,
                part.acix,
                part.aciy);

        /// <summary>
        /// Widens every optional counter to double for the API type, so values above 2^53 can lose
        /// precision. lifePercent, acpp, maxTransferMode, acpr, acpt, model and interfaceType are
        /// passed through without conversion.
        /// </summary>
        internal static ApiTypes.SnapshotSmartInfo ToSnapshotSmartInfo(InfoTypes.SmartInfo smart) =>
            new ApiTypes.SnapshotSmartInfo(
                smart.acph != null
                    ? FSharpOption<double>.Some((double)smart.acph.Value)
                    : null,
                smart.powerOnCount != null
                    ? FSharpOption<double>.Some((double)smart.powerOnCount.Value)
                    : null,
                smart.hostWrites != null
                    ? FSharpOption<double>.Some((double)smart.hostWrites.Value)
                    : null,
                smart.hostReads != null
                    ? FSharpOption<double>.Some((double)smart.hostReads.Value)
                    : null,
                smart.acpl != null
                    ? FSharpOption<double>.Some((double)smart.acpl.Value)
                    : null,
                smart.nandWrites != null
                    ? FSharpOption<double>.Some((double)smart.nandWrites.Value)
                    : null,
                smart.lifePercent,
                smart.acpo != null
                    ? FSharpOption<double>.Some((double)smart.acpo.Value)
                    : null,
                smart.acpp,
                smart.maxTransferMode,
                smart.acpr,
                smart.acps != null
                    ? FSharpOption<double>.Some((double)smart.acps.Value)
                    : null,
                smart.acpt,
                smart.model,
                smart.interfaceType,
                smart.criticalWarning != null
                    ? FSharpOption<double>.Some((double)smart.criticalWarning.Value)
                    : null);

        /// <summary>
        /// The first argument is the resolved display name, and the raw partName follows it, so
        /// both are sent. Volume ids are copied from the F# list into an array.
        /// </summary>
        internal static ApiTypes.SnapshotStoragePart ToSnapshotStoragePart(InfoTypes.StoragePart part)
        {
            string identity = ResolveName(part);
            return new ApiTypes.SnapshotStoragePart(
                identity,
                part.partName,
                part.acpy,
                part.partFreeCapacity,
                part.partEncrypted,
                part.partFileSystem,
                part.partTechnology,
                part.partSmart != null
                    ? FSharpOption<ApiTypes.SnapshotSmartInfo>.Some(ToSnapshotSmartInfo(part.partSmart.Value))
                    : null,
                part.partInterfaceType,
                part.partPcieGen,
                part.partPcieLanes,
                part.partPcieMaxGen,
                part.partPcieMaxLanes,
                part.partFirmwareRevision,
                part.partMediumType,
                part.partTrimEnabled,
                part.partCriticalWarning != null
                    ? FSharpOption<double>.Some((double)part.partCriticalWarning.Value)
                    : null,
                ListModule.ToArray(part.partVolumeIds),
                part.partPurgeableBytes != null
                    ? FSharpOption<double>.Some((double)part.partPurgeableBytes.Value)
                    : null);
        }

        /// <summary>
        /// Builds the shared form of an existing snapshot. Only the diagnostics and the drive array
        /// are rewritten; all other fields are passed through as they are. The drive array must not
        /// be null, because Select would throw.
        /// </summary>
        public static ApiTypes.SnapshotCardInventory MapSnapshotCardInventory(ApiTypes.SnapshotCardInventory inventory) =>
            new ApiTypes.SnapshotCardInventory(
                inventory.une,
                inventory.unf,
                inventory.ung,
                inventory.unh,
                inventory.uni != null
                    ? FSharpOption<ApiTypes.SnapshotDiagnostics>.Some(MapSnapshotDiagnostics(inventory.uni.Value))
                    : null,
                inventory.unj,
                inventory.unk.Select(MapSnapshotStoragePart).ToArray(),
                inventory.unl,
                inventory.unm);

        /// <summary>
        /// Builds the outgoing snapshot from the collected system info. Missing GPU and drive lists
        /// become empty arrays rather than None, so the snapshot always carries arrays.
        /// </summary>
        public static ApiTypes.SnapshotCardInventory ToSnapshotCardInventory(InfoTypes.SystemInfo info)
        {
            var storageParts = info.acrc != null ? info.acrc.Value : FSharpList<InfoTypes.StoragePart>.Empty;
            var installDateConfidence =
                info.osExtended != null
                    ? FSharpOption<bool>.Some(info.osExtended.Value.osInstallDateConfidenceLow)
                    : null;
            // When the extended OS block is missing, the low-confidence flag reads as false, which
            // is the same as a confident install date.
            var installDateConfidenceLow = installDateConfidence != null ? installDateConfidence.Value : false;
            var diagnostics =
                info.acrv != null
                    ? FSharpOption<ApiTypes.SnapshotDiagnostics>.Some(ToSnapshotDiagnostics(info.acrv.Value))
                    : null;
            // Uses the cached FSharpFunc instances so that ListModule.Map does not allocate a new
            // closure on each call. The result order follows the source list.
            var gpus = ListModule.ToArray(ListModule.Map(GpuPartMapper.Instance, info.acrb != null ? info.acrb.Value : FSharpList<InfoTypes.GpuPart>.Empty));
            var storage = ListModule.ToArray(ListModule.Map(StoragePartMapper.Instance, storageParts));
            // A present VDI session with a session kind that is neither Unknown nor RemoteConsole
            // falls to the last resource string.
            var vdiSession =
                info.acse != null
                    ? FSharpOption<ApiTypes.SnapshotVdiSession>.Some(
                        new ApiTypes.SnapshotVdiSession(
                            info.acse.Value.arsc,
                            info.acse.Value.arsd != null ? FSharpOption<string>.Some(
                                VirtualizationTypes.vdiVendorToString(
                                    info.acse.Value.arsd.Value)) : null,
                            info.acse.Value.arse.IsVdiUnknown
                                ? ResourceDecoder.LookupString(-1293167798)
                                : info.acse.Value.arse.IsVdiRemoteConsole
                                    ? ResourceDecoder.LookupString(-1293241998)
                                    : ResourceDecoder.LookupString(-1293167951)))
                    : null;
            return new ApiTypes.SnapshotCardInventory(
                info.IsVirtual,
                info.acro,
                info.acrp,
                installDateConfidenceLow,
                diagnostics,
                gpus,
                storage,
                info.acsd != null ? FSharpOption<ApiTypes.SnapshotVirtualization>.Some(
                    new ApiTypes.SnapshotVirtualization(
                        info.acsd.Value.VirtualMachineFlag,
                        info.acsd.Value.arsk != null ? FSharpOption<string>.Some(
                            VirtualizationTypes.vmVendorToString(
                                info.acsd.Value.arsk.Value)) : null,
                        info.acsd.Value.arsl.IsVmNative ? ResourceDecoder.LookupString(-1293167798) : info.acsd.Value.arsl.IsVmHosted ? ResourceDecoder.LookupString(-1293241998) : ResourceDecoder.LookupString(-1293167951))) : null,
                vdiSession);
        }

        /// <summary>
        /// Copies the diagnostics, but a present battery keeps only its second value and gets 0 for
        /// percent remaining, full capacity and cycle count. A missing battery stays None and is
        /// not replaced with zeros.
        /// </summary>
        internal static ApiTypes.SnapshotDiagnostics MapSnapshotDiagnostics(ApiTypes.SnapshotDiagnostics diagnostics) =>
            new ApiTypes.SnapshotDiagnostics(
                diagnostics.unn,
                diagnostics.uno,
                diagnostics.unp,
                diagnostics.unq,
                diagnostics.unr,
                diagnostics.uns,
                diagnostics.unt,
                diagnostics.unu,
                diagnostics.unv,
                diagnostics.unw,
                diagnostics.unx,
                diagnostics.uny,
                diagnostics.unz != null
                    ? FSharpOption<ApiTypes.SnapshotBattery>.Some(
                        new ApiTypes.SnapshotBattery(0, diagnostics.unz.Value.unb, 0, 0))
                    : null,
                diagnostics.uoa,
                diagnostics.uob,
                diagnostics.uoc,
                diagnostics.uod,
                diagnostics.uoe,
                diagnostics.uof,
                diagnostics.uog);

        /// <summary>
        /// Keeps only the descriptive health fields from the ninth argument onward and sets the
        /// eight leading counters and the final critical-warning slot to None. A field moved into
        /// one of those positions in the constructor would be dropped on sharing.
        /// </summary>
        internal static ApiTypes.SnapshotSmartInfo MapSnapshotSmartInfo(ApiTypes.SnapshotSmartInfo smart) =>
            new ApiTypes.SnapshotSmartInfo(
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                smart.upu,
                smart.upv,
                smart.upw,
                smart.upx,
                smart.upy,
                smart.upz,
                smart.uqa,
                null);

        /// <summary>
        /// Copies a snapshot drive entry but writes 0 free capacity, nulls the critical-warning and
        /// purgeable-bytes slots, and passes the health block through MapSnapshotSmartInfo. Every
        /// other field is copied unchanged, so any field added to SnapshotStoragePart must be
        /// placed in the same constructor position here.
        /// </summary>
        internal static ApiTypes.SnapshotStoragePart MapSnapshotStoragePart(ApiTypes.SnapshotStoragePart part) =>
            new ApiTypes.SnapshotStoragePart(
                part.uqo,
                part.uqp,
                part.uqq,
                0,
                part.uqs,
                part.uqt,
                part.uqu,
                part.uqv != null
                    ? FSharpOption<ApiTypes.SnapshotSmartInfo>.Some(MapSnapshotSmartInfo(part.uqv.Value))
                    : null,
                part.uqw,
                part.uqx,
                part.uqy,
                part.uqz,
                part.ura,
                part.urb,
                part.urc,
                part.urd,
                null,
                part.urf,
                null);

        /// <summary>
        /// A named FSharpFunc subclass with one shared instance, used as the mapper for
        /// ListModule.Map over GPU parts.
        /// </summary>
        [Serializable]
        internal sealed class GpuPartMapper : FSharpFunc<InfoTypes.GpuPart, ApiTypes.SnapshotGpuPart>
        {
            internal static readonly GpuPartMapper Instance = new GpuPartMapper();

            internal GpuPartMapper()
            {
            }

            public override ApiTypes.SnapshotGpuPart Invoke(InfoTypes.GpuPart part) =>
                ToSnapshotGpuPart(part);
        }

        /// <summary>
        /// Same pattern as GpuPartMapper, applied to drive parts through ToSnapshotStoragePart.
        /// </summary>
        [Serializable]
        internal sealed class StoragePartMapper : FSharpFunc<InfoTypes.StoragePart, ApiTypes.SnapshotStoragePart>
        {
            internal static readonly StoragePartMapper Instance = new StoragePartMapper();

            internal StoragePartMapper()
            {
            }

            public override ApiTypes.SnapshotStoragePart Invoke(InfoTypes.StoragePart part) =>
                ToSnapshotStoragePart(part);
        }
    }
}
