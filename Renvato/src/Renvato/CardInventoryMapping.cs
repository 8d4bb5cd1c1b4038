/*
 * Converts collected system information (InfoTypes records) into API snapshot card-inventory
 * records, and can also rebuild an existing snapshot as a trimmed copy. ToSnapshotCardInventory is
 * the collection path: it fans out to the ToSnapshot* helpers for diagnostics, GPUs and storage,
 * with list mapping going through the two FSharpFunc mapper singletons. MapSnapshotCardInventory
 * works on an already built snapshot and runs it through the MapSnapshot* helpers, which zero or
 * clear usage and health figures while keeping descriptive fields. F# options appear as null when
 * absent, so every optional field is tested against null before its Value is read. The methods
 * hold no state and need no call order.
 */
using System;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Renvato;
namespace Renvato
{
    /// <summary>
    /// Stateless mapping helpers between the InfoTypes collection records and the ApiTypes snapshot
    /// records.
    /// </summary>
    public static class CardInventoryMapping
    {
        /// <summary>
        /// Picks a display identity for a storage part: the SMART drive letter when SMART data
        /// exists and its drive letter is present and not blank, otherwise the part name. For
        /// example, a drive letter of "  " falls back to partName, just like a missing SMART record
        /// does.
        /// </summary>
        public static string ResolveName(InfoTypes.StoragePart part)
        {
            string name;
            { var smart = part.partSmart;
            FSharpOption<string> identity;
            {
                // Each step collapses to null when the layer before it is missing, so an absent
                // SMART record and an absent drive letter both end in the same fallback.
                var identityOption =
                    smart != null
                        ? smart.Value.driveLetter
                        : null;
                var identityText =
                    identityOption != null
                        ? identityOption.Value
                        : null;
                // Whitespace-only text is treated the same as no drive letter, which stops a blank
                // identity from reaching the snapshot.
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

        /// <summary>
        /// Copies the four battery figures across in their constructor order.
        /// </summary>
        internal static ApiTypes.SnapshotBattery ToSnapshotBattery(InfoTypes.BatteryInfo battery) =>
            new ApiTypes.SnapshotBattery(
                battery.percentRemaining,
                battery.designCapacity,
                battery.fullCapacity,
                battery.cycleCount);

        /// <summary>
        /// Copies the TPM presence, spec version and manufacturer.
        /// </summary>
        internal static ApiTypes.SnapshotTpm ToSnapshotTpm(InfoTypes.TpmInfo tpm) =>
            new ApiTypes.SnapshotTpm(
                tpm.PresentValue,
                tpm.SpecVersionValue,
                tpm.ManufacturerValue);

        /// <summary>
        /// Copies the scalar diagnostics fields directly. The nested battery, chassis type and TPM
        /// are converted only when present and otherwise stay None. The chassis type is turned into
        /// its string form by InfoTypes.chassisTypeToString.
        /// </summary>
        internal static ApiTypes.SnapshotDiagnostics ToSnapshotDiagnostics(InfoTypes.Diagnostics diagnostics) =>
            new ApiTypes.SnapshotDiagnostics(
                diagnostics.firstNote,
                diagnostics.npuDriver,
                diagnostics.fileSystem,
                diagnostics.bios,
                diagnostics.biosDate,
                diagnostics.type,
                diagnostics.model,
                diagnostics.modelInternal,
                diagnostics.manufacturer,
                diagnostics.family,
                diagnostics.product,
                diagnostics.sku,
                diagnostics.battery != null
                    ? FSharpOption<ApiTypes.SnapshotBattery>.Some(ToSnapshotBattery(diagnostics.battery.Value))
                    : null,
                diagnostics.chassisType != null
                    ? FSharpOption<string>.Some(InfoTypes.chassisTypeToString(diagnostics.chassisType.Value))
                    : null,
                diagnostics.bootRomVersion,
                diagnostics.tpm != null
                    ? FSharpOption<ApiTypes.SnapshotTpm>.Some(new ApiTypes.SnapshotTpm(diagnostics.tpm.Value.PresentValue, diagnostics.tpm.Value.SpecVersionValue, diagnostics.tpm.Value.ManufacturerValue))
                    : null,
                diagnostics.secureEnclavePresent,
                diagnostics.t2Present,
                diagnostics.smcVersion,
                diagnostics.iBridgeGeneration);

        /// <summary>
        /// Copies every GPU field into the snapshot record. It is called per element through
        /// GpuPartMapper.
        /// </summary>
        internal static ApiTypes.SnapshotGpuPart ToSnapshotGpuPart(InfoTypes.GpuPart part) =>
            new ApiTypes.SnapshotGpuPart(
                part.PartName,
                part.MemorySizeValue,
                part.CountValue,
                part.DeviceNumber,
                part.VendorNumber,
                part.DriverValue,
                part.BusId,
                part.PcieGeneration,
                part.LaneWidth,
                part.IntegratedFlag,
                part.SharedMemoryFlag,
                part.MetalFamilyValue,
                part.MetalVersionValue);

        /// <summary>
        /// Rebuilds each optional numeric counter as an FSharpOption&lt;double&gt;, so a present
        /// value is carried as a double and a missing one stays None. Text fields and lifePercent
        /// pass through as they are.
        /// </summary>
        internal static ApiTypes.SnapshotSmartInfo ToSnapshotSmartInfo(InfoTypes.SmartInfo smart) =>
            new ApiTypes.SnapshotSmartInfo(
                smart.powerOnHours != null
                    ? FSharpOption<double>.Some(smart.powerOnHours.Value)
                    : null,
                smart.powerOnCount != null
                    ? FSharpOption<double>.Some(smart.powerOnCount.Value)
                    : null,
                smart.hostWrites != null
                    ? FSharpOption<double>.Some(smart.hostWrites.Value)
                    : null,
                smart.hostReads != null
                    ? FSharpOption<double>.Some(smart.hostReads.Value)
                    : null,
                smart.gBytesErased != null
                    ? FSharpOption<double>.Some(smart.gBytesErased.Value)
                    : null,
                smart.nandWrites != null
                    ? FSharpOption<double>.Some(smart.nandWrites.Value)
                    : null,
                smart.lifePercent,
                smart.diskStatus != null
                    ? FSharpOption<double>.Some(smart.diskStatus.Value)
                    : null,
                smart.firmwareRev,
                smart.maxTransferMode,
                smart.formFactor,
                smart.rotationRate != null
                    ? FSharpOption<double>.Some(smart.rotationRate.Value)
                    : null,
                smart.driveLetter,
                smart.model,
                smart.interfaceType,
                smart.criticalWarning != null
                    ? FSharpOption<double>.Some(smart.criticalWarning.Value)
                    : null);

        /// <summary>
        /// Builds the snapshot storage record from a collected part, and is called per element
        /// through StoragePartMapper.
        /// </summary>
        internal static ApiTypes.SnapshotStoragePart ToSnapshotStoragePart(InfoTypes.StoragePart part)
        {
            // The first constructor argument is the resolved identity (drive letter or name),
            // while the second is always the raw part name, so both are kept even when they match.
            string identity = ResolveName(part);
            // The volume ID list is copied into an array, and the SMART, critical-warning and
            // purgeable-bytes options are converted only when present.
            return new ApiTypes.SnapshotStoragePart(
                identity,
                part.partName,
                part.partCapacity,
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
                    ? FSharpOption<double>.Some(part.partCriticalWarning.Value)
                    : null,
                ListModule.ToArray(part.partVolumeIds),
                part.partPurgeableBytes != null
                    ? FSharpOption<double>.Some(part.partPurgeableBytes.Value)
                    : null);
        }

        /// <summary>
        /// Produces a trimmed copy of an existing snapshot. Diagnostics and each storage part are
        /// passed through their MapSnapshot* helpers, and the GPU parts, virtualization and VDI
        /// session are reused unchanged. StoragePartsValue is enumerated directly, so this expects
        /// a non-null array.
        /// </summary>
        public static ApiTypes.SnapshotCardInventory MapSnapshotCardInventory(ApiTypes.SnapshotCardInventory inventory) =>
            new ApiTypes.SnapshotCardInventory(
                inventory.IsOnDomainValue,
                inventory.MemoryTypeInferredValue,
                inventory.IsUnifiedMemoryValue,
                inventory.OsInstallDateConfidenceLowValue,
                inventory.DiagnosticsValue != null
                    ? FSharpOption<ApiTypes.SnapshotDiagnostics>.Some(MapSnapshotDiagnostics(inventory.DiagnosticsValue.Value))
                    : null,
                inventory.GpuPartsValue,
                inventory.StoragePartsValue.Select(MapSnapshotStoragePart).ToArray(),
                inventory.VirtualizationValue,
                inventory.VdiSessionValue);

        /// <summary>
        /// Main conversion from collected SystemInfo to a snapshot inventory. Missing optional
        /// sections become empty arrays, false or None instead of failing.
        /// </summary>
        public static ApiTypes.SnapshotCardInventory ToSnapshotCardInventory(InfoTypes.SystemInfo info)
        {
            // A missing storage list is replaced with an empty F# list, so the snapshot carries an
            // empty array rather than null.
            var storageParts = info.storageParts != null ? info.storageParts.Value : FSharpList<InfoTypes.StoragePart>.Empty;
            var installDateConfidence =
                info.osExtended != null
                    ? FSharpOption<bool>.Some(info.osExtended.Value.osInstallDateConfidenceLow)
                    : null;
            // Without extended OS data the low-confidence flag defaults to false.
            var installDateConfidenceLow = installDateConfidence != null ? installDateConfidence.Value : false;
            var diagnostics =
                info.diagnostics != null
                    ? FSharpOption<ApiTypes.SnapshotDiagnostics>.Some(ToSnapshotDiagnostics(info.diagnostics.Value))
                    : null;
            // GPU and storage lists are mapped with the singleton FSharpFunc mappers and then
            // turned into arrays. A missing GPU list becomes an empty array.
            var gpus = ListModule.ToArray(ListModule.Map(GpuPartMapper.Instance, info.gpuParts != null ? info.gpuParts.Value : FSharpList<InfoTypes.GpuPart>.Empty));
            var storage = ListModule.ToArray(ListModule.Map(StoragePartMapper.Instance, storageParts));
            // The VDI session is rebuilt only when present. Its vendor is turned into a string
            // when one is given, and its confidence becomes one of three resource strings: one for
            // High, one for Medium and a third for any other value.
            var vdiSession =
                info.vdiSession != null
                    ? FSharpOption<ApiTypes.SnapshotVdiSession>.Some(
                        new ApiTypes.SnapshotVdiSession(
                            info.vdiSession.Value.RemoteSessionFlag,
                            info.vdiSession.Value.VendorValue != null ? FSharpOption<string>.Some(
                                VirtualizationTypes.vdiVendorToString(
                                    info.vdiSession.Value.VendorValue.Value)) : null,
                            info.vdiSession.Value.ConfidenceValue.IsHigh
                                ? ResourceDecoder.LookupString(-1293167798)
                                : info.vdiSession.Value.ConfidenceValue.IsMedium
                                    ? ResourceDecoder.LookupString(-1293241998)
                                    : ResourceDecoder.LookupString(-1293167951)))
                    : null;
            // The virtualization block follows the same pattern as the VDI session: an optional
            // vendor string plus a confidence string chosen by the same High, Medium or other
            // test, with the same three resource IDs.
            return new ApiTypes.SnapshotCardInventory(
                info.IsVirtual,
                info.memoryTypeInferred,
                info.isUnifiedMemory,
                installDateConfidenceLow,
                diagnostics,
                gpus,
                storage,
                info.virtualization != null ? FSharpOption<ApiTypes.SnapshotVirtualization>.Some(
                    new ApiTypes.SnapshotVirtualization(
                        info.virtualization.Value.VirtualMachineFlag,
                        info.virtualization.Value.VendorValue != null ? FSharpOption<string>.Some(
                            VirtualizationTypes.vmVendorToString(
                                info.virtualization.Value.VendorValue.Value)) : null,
                        info.virtualization.Value.ConfidenceValue.IsHigh ? ResourceDecoder.LookupString(-1293167798) : info.virtualization.Value.ConfidenceValue.IsMedium ? ResourceDecoder.LookupString(-1293241998) : ResourceDecoder.LookupString(-1293167951))) : null,
                vdiSession);
        }

        /// <summary>
        /// Trimmed diagnostics copy. Every field is carried over except the battery, which keeps
        /// only its design capacity and has percent remaining, full capacity and cycle count set to
        /// zero. For example, a battery at 80% with 500 cycles comes out as 0% and 0 cycles with
        /// the same design capacity.
        /// </summary>
        internal static ApiTypes.SnapshotDiagnostics MapSnapshotDiagnostics(ApiTypes.SnapshotDiagnostics diagnostics) =>
            new ApiTypes.SnapshotDiagnostics(
                diagnostics.PerformancePlanValue,
                diagnostics.NpuDriverValue,
                diagnostics.FileSystemValue,
                diagnostics.BiosValue,
                diagnostics.BiosDateValue,
                diagnostics.TypeValue,
                diagnostics.ModelValue,
                diagnostics.ModelInternalValue,
                diagnostics.ManufacturerValue,
                diagnostics.FamilyValue,
                diagnostics.ProductValue,
                diagnostics.SkuValue,
                diagnostics.BatteryValue != null
                    ? FSharpOption<ApiTypes.SnapshotBattery>.Some(
                        new ApiTypes.SnapshotBattery(0, diagnostics.BatteryValue.Value.designCapacity, 0, 0))
                    : null,
                diagnostics.ChassisTypeValue,
                diagnostics.BootRomVersionValue,
                diagnostics.TpmValue,
                diagnostics.SecureEnclavePresentValue,
                diagnostics.T2PresentValue,
                diagnostics.SmcVersionValue,
                diagnostics.IBridgeGenerationValue);

        /// <summary>
        /// Trimmed SMART copy. The first eight constructor slots (the usage counters, life
        /// percentage and disk status) and the final critical-warning slot are set to None.
        /// Firmware, transfer mode, form factor, rotation rate, drive letter, model and interface
        /// type are kept.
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
                smart.firmwareRev,
                smart.maxTransferMode,
                smart.formFactor,
                smart.rotationRate,
                smart.driveLetter,
                smart.model,
                smart.interfaceType,
                null);

        /// <summary>
        /// Trimmed storage copy. Free capacity becomes 0, critical warning and purgeable bytes
        /// become None, and SMART data goes through MapSnapshotSmartInfo. The identity, name,
        /// capacity, PCIe link details and volume IDs are kept.
        /// </summary>
        internal static ApiTypes.SnapshotStoragePart MapSnapshotStoragePart(ApiTypes.SnapshotStoragePart part) =>
            new ApiTypes.SnapshotStoragePart(
                part.DriveRefValue,
                part.NameValue,
                part.CapacityValue,
                0,
                part.EncryptedValue,
                part.FileSystemValue,
                part.TechnologyValue,
                part.SmartValue != null
                    ? FSharpOption<ApiTypes.SnapshotSmartInfo>.Some(MapSnapshotSmartInfo(part.SmartValue.Value))
                    : null,
                part.InterfaceTypeValue,
                part.PcieGenValue,
                part.PcieLanesValue,
                part.PcieMaxGenValue,
                part.PcieMaxLanesValue,
                part.FirmwareRevisionValue,
                part.MediumTypeValue,
                part.TrimEnabledValue,
                null,
                part.VolumeIdsValue,
                null);

        /// <summary>
        /// Wraps ToSnapshotGpuPart as an F# function value so it can be passed to ListModule.Map.
        /// </summary>
        [Serializable]
        internal sealed class GpuPartMapper : FSharpFunc<InfoTypes.GpuPart, ApiTypes.SnapshotGpuPart>
        {
            /// <summary>
            /// A single shared instance is enough because the mapper holds no fields.
            /// </summary>
            internal static readonly GpuPartMapper Instance = new GpuPartMapper();

            internal GpuPartMapper()
            {
            }

            public override ApiTypes.SnapshotGpuPart Invoke(InfoTypes.GpuPart part) =>
                ToSnapshotGpuPart(part);
        }

        /// <summary>
        /// Wraps ToSnapshotStoragePart as an F# function value for ListModule.Map over the storage
        /// list.
        /// </summary>
        [Serializable]
        internal sealed class StoragePartMapper : FSharpFunc<InfoTypes.StoragePart, ApiTypes.SnapshotStoragePart>
        {
            /// <summary>
            /// A shared instance with no state, reused for every conversion.
            /// </summary>
            internal static readonly StoragePartMapper Instance = new StoragePartMapper();

            internal StoragePartMapper()
            {
            }

            public override ApiTypes.SnapshotStoragePart Invoke(InfoTypes.StoragePart part) =>
                ToSnapshotStoragePart(part);
        }
    }
}
