/*
 * Orders, equates and hashes two snapshot record types, GPU parts and SMART disk info, as static
 * helpers on the partial ApiTypes class. Each ordering is lexicographic over a fixed field
 * sequence, split across chained methods: every stage returns the first non-zero field result and
 * otherwise hands the tie to the next stage. Most chains come in two forms, one taking a
 * caller-supplied IComparer and one that fixes LanguagePrimitives.GenericComparer, and both walk
 * the same fields in the same order. Optional fields go through the F# HashCompare intrinsics, so
 * None versus Some follows F# generic comparison, and hashes fold fields one at a time through
 * CombineHash. Every method ends with a Unit parameter that callers fill with null, the F# runtime
 * form of unit.
 */
using System.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato
{
    public static partial class ApiTypes
    {
        /// <summary>
        /// Folds one field hash into a running hash; because the previous hash is shifted before
        /// the value is added, the same values fed in a different order give a different result.
        /// </summary>
        private static int CombineHash(int hash, int value)
        {
            // Worked example: hash 1, value 0 gives (1 << 6) + (1 >> 2) = 64 + 0 = 64, plus the
            // fixed offset = -1640531463; hash 8, value 3 gives 512 + 2 + 3 = 517, plus the offset
            // = -1640531010. The >> on int is arithmetic, so a negative hash stays negative after
            // the shift, and in an unchecked context the sum wraps instead of throwing.
            return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
        }

        /// <summary>
        /// Orders by name, memory size, count and device id, and hands full ties to CompareGpuPart;
        /// the other fields are left to that call.
        /// </summary>
        internal static int CompareGpuPart2(SnapshotGpuPart self, SnapshotGpuPart other, Unit unitVar)
        {
            // CompareOrdinal compares raw UTF-16 code units, not culture rules, and sorts a null
            // name before any non-null one.
            int result = string.CompareOrdinal(self.partName, other.partName);
            if (result != 0)
            {
                return result;
            }
            result = self.partMemorySize.CompareTo(other.partMemorySize);
            if (result != 0)
            {
                return result;
            }
            result = self.partCount.CompareTo(other.partCount);
            if (result != 0)
            {
                return result;
            }
            result = self.partDeviceId.CompareTo(other.partDeviceId);
            if (result != 0)
            {
                return result;
            }
            // Reached only when name, memory size, count and device id are all equal.
            return CompareGpuPart(self, other, null);
        }

        /// <summary>
        /// Last stage of the comparer-based GPU chain: PCIe lanes, integrated flag, unified-memory
        /// flag, Metal family, then Metal version, each an option where None sorts before any Some.
        /// </summary>
        internal static int CompareGpuPartDetails(IComparer comp, SnapshotGpuPart self, SnapshotGpuPart other, Unit unitVar)
        {
            int result = GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, self.partPcieLanes, other.partPcieLanes);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.partIsIntegrated, other.partIsIntegrated);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, self.partIsUnifiedMemory, other.partIsUnifiedMemory);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.partMetalFamily, other.partMetalFamily);
            if (result != 0)
            {
                return result;
            }
            // The final field's result is returned as is, so 0 here means every field in the whole
            // chain matched.
            return GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.partMetalVersion, other.partMetalVersion);
        }

        /// <summary>
        /// Middle stage of the comparer-based GPU chain; its caller has already matched name,
        /// memory size, count and device id.
        /// </summary>
        internal static int CompareGpuPartCore(IComparer comp, SnapshotGpuPart self, SnapshotGpuPart other, Unit unitVar)
        {
            // Vendor id is a plain value compared with CompareTo, so comp is not consulted for it.
            int result = self.partVendorId.CompareTo(other.partVendorId);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.partDriver, other.partDriver);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.partPciBusId, other.partPciBusId);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, self.partPcieGen, other.partPcieGen);
            if (result != 0)
            {
                return result;
            }
            // Ties on vendor, driver, bus id and PCIe generation fall through to the detail
            // fields.
            return CompareGpuPartDetails(comp, self, other, null);
        }

        /// <summary>
        /// Entry point of the comparer-based GPU ordering; the full key order is name, memory size,
        /// count, device id, vendor id, driver, PCI bus id, PCIe generation, PCIe lanes,
        /// integrated, unified memory, Metal family, Metal version.
        /// </summary>
        internal static int CompareGpuPartWithComparer(IComparer comp, SnapshotGpuPart self, SnapshotGpuPart other, Unit unitVar)
        {
            // The name is compared ordinally even when a custom comp is passed, so comp has no
            // effect on how names sort.
            int result = string.CompareOrdinal(self.partName, other.partName);
            if (result != 0)
            {
                return result;
            }
            result = self.partMemorySize.CompareTo(other.partMemorySize);
            if (result != 0)
            {
                return result;
            }
            result = self.partCount.CompareTo(other.partCount);
            if (result != 0)
            {
                return result;
            }
            result = self.partDeviceId.CompareTo(other.partDeviceId);
            if (result != 0)
            {
                return result;
            }
            // The first four keys match those of CompareGpuPart2, so the two entry points agree on
            // any pair that these keys separate.
            return CompareGpuPartCore(comp, self, other, null);
        }

        /// <summary>
        /// Builds the GPU hash by folding fields in reverse key order, so the name is folded in
        /// last; reordering these lines changes every hash value.
        /// </summary>
        internal static int GetGpuPartHashCode(IEqualityComparer comp, SnapshotGpuPart self, Unit unitVar)
        {
            // Starting from 0, the first fold gives the option hash plus the fixed offset, since
            // both shifts of 0 are 0.
            int hash = 0;
            // Option fields are hashed through comp so that a custom equality comparer also
            // governs their hashes.
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.partMetalVersion));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.partMetalFamily));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.partIsUnifiedMemory));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, self.partIsIntegrated));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, self.partPcieLanes));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, self.partPcieGen));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.partPciBusId));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.partDriver));
            // The four numeric fields are fed in directly, without going through comp.
            hash = CombineHash(hash, self.partVendorId);
            hash = CombineHash(hash, self.partDeviceId);
            hash = CombineHash(hash, self.partCount);
            hash = CombineHash(hash, self.partMemorySize);
            string name = self.partName;
            // A null name contributes 0 rather than throwing; a non-null name uses
            // string.GetHashCode, not comp.
            hash = CombineHash(hash, name == null ? 0 : name.GetHashCode());
            return hash;
        }

        /// <summary>
        /// Checks driver, PCI bus id, PCIe generation, PCIe lanes, integrated, unified memory,
        /// Metal family and Metal version through comp, in that order.
        /// </summary>
        internal static bool GpuPartEqualsWithComparer(SnapshotGpuPart self, SnapshotGpuPart other, IEqualityComparer comp, Unit unitVar)
        {
            // The && chain stops at the first mismatching field, so later fields are never
            // evaluated once one differs.
            return GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, self.partDriver, other.partDriver)
                && GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, self.partPciBusId, other.partPciBusId)
                && GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, self.partPcieGen, other.partPcieGen)
                && GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, self.partPcieLanes, other.partPcieLanes)
                && GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.partIsIntegrated, other.partIsIntegrated)
                && GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, self.partIsUnifiedMemory, other.partIsUnifiedMemory)
                && GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, self.partMetalFamily, other.partMetalFamily)
                && GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, self.partMetalVersion, other.partMetalVersion);
        }

        /// <summary>
        /// Compares device id and vendor id with ==, then the same eight option fields with F#
        /// equivalence-relation equality, without a custom comparer.
        /// </summary>
        internal static bool GpuPartEquals(SnapshotGpuPart self, SnapshotGpuPart other, Unit unitVar)
        {
            // The cheap numeric checks come first so that most unequal parts are rejected before
            // any option comparison runs.
            return self.partDeviceId == other.partDeviceId
                && self.partVendorId == other.partVendorId
                && GenericEqualityERIntrinsic<FSharpOption<string>>(self.partDriver, other.partDriver)
                && GenericEqualityERIntrinsic<FSharpOption<string>>(self.partPciBusId, other.partPciBusId)
                && GenericEqualityERIntrinsic<FSharpOption<int>>(self.partPcieGen, other.partPcieGen)
                && GenericEqualityERIntrinsic<FSharpOption<int>>(self.partPcieLanes, other.partPcieLanes)
                && GenericEqualityERIntrinsic<FSharpOption<bool>>(self.partIsIntegrated, other.partIsIntegrated)
                && GenericEqualityERIntrinsic<FSharpOption<bool>>(self.partIsUnifiedMemory, other.partIsUnifiedMemory)
                && GenericEqualityERIntrinsic<FSharpOption<string>>(self.partMetalFamily, other.partMetalFamily)
                && GenericEqualityERIntrinsic<FSharpOption<string>>(self.partMetalVersion, other.partMetalVersion);
        }

        /// <summary>
        /// Wraps the comparer-based last stage with the default F# generic comparer, so both SMART
        /// chains end on the same five fields.
        /// </summary>
        internal static int CompareSmartInfoFinal(SnapshotSmartInfo self, SnapshotSmartInfo other, Unit unitVar)
        {
            return CompareSmartInfoFinalWithComparer(LanguagePrimitives.GenericComparer, self, other, null);
        }

        /// <summary>
        /// Second stage of the default SMART ordering; n is the life-percent result from
        /// CompareSmartInfoInitial, which that method passes on only when it is 0 or positive.
        /// </summary>
        internal static int CompareSmartInfoMiddle(SnapshotSmartInfo self, SnapshotSmartInfo other, int n, Unit unitVar)
        {
            // A positive n means life percent already decided the order, so it is returned
            // unchanged; only n == 0 continues to the next keys.
            if (n > 0)
            {
                return n;
            }
            // The default generic comparer is fixed here, so this chain cannot be driven by a
            // custom comparer.
            IComparer comp = LanguagePrimitives.GenericComparer;
            int result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.diskStatusValue, other.diskStatusValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.firmwareRevValue, other.firmwareRevValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.maxTransferModeValue, other.maxTransferModeValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.formFactorValue, other.formFactorValue);
            if (result != 0)
            {
                return result;
            }
            // Disk status, firmware revision, transfer mode and form factor all matched, so the
            // remaining keys decide.
            return CompareSmartInfoFinal(self, other, null);
        }

        /// <summary>
        /// Entry point of the default SMART ordering; the key order is third, fourth, fifth and
        /// sixth reading, life percent, disk status, firmware revision, max transfer mode, form
        /// factor, rotation rate, drive letter, model, interface type, critical warning.
        /// </summary>
        internal static int CompareSmartInfoInitial(SnapshotSmartInfo self, SnapshotSmartInfo other, Unit unitVar)
        {
            IComparer comp = LanguagePrimitives.GenericComparer;
            // Readings are optional doubles, where None sorts before any Some value.
            int result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.ThirdReading, other.ThirdReading);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.FourthReading, other.FourthReading);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.FifthReading, other.FifthReading);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.SixthReading, other.SixthReading);
            if (result != 0)
            {
                return result;
            }
            // Life percent is split by sign rather than tested for non-zero: a negative result
            // returns here, and a zero or positive one goes on as n.
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.lifePercentValue, other.lifePercentValue);
            // Example: Some 80 against Some 90 returns a negative value here; Some 90 against Some
            // 80 passes a positive n that CompareSmartInfoMiddle returns unchanged; equal values
            // pass 0 and comparison continues, so the net effect is the usual first-non-zero rule.
            if (result < 0)
            {
                return result;
            }
            // Passing result instead of recomputing it avoids comparing life percent twice.
            return CompareSmartInfoMiddle(self, other, result, null);
        }

        /// <summary>
        /// Last stage of both SMART chains: rotation rate, drive letter, model, interface type,
        /// then critical warning, whose result is returned as is.
        /// </summary>
        internal static int CompareSmartInfoFinalWithComparer(IComparer comp, SnapshotSmartInfo self, SnapshotSmartInfo other, Unit unitVar)
        {
            // Every field here goes through comp, so a custom comparer decides how each option
            // value is ordered.
            int result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.rotationRateValue, other.rotationRateValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.driveLetterValue, other.driveLetterValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.modelValue, other.modelValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.interfaceTypeValue, other.interfaceTypeValue);
            if (result != 0)
            {
                return result;
            }
            return GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.criticalWarningValue, other.criticalWarningValue);
        }

        /// <summary>
        /// Comparer-based twin of CompareSmartInfoMiddle: same fields and same handling of n, but
        /// comp is passed down instead of the default comparer.
        /// </summary>
        internal static int CompareSmartInfoMiddleWithComparer(IComparer comp, SnapshotSmartInfo self, SnapshotSmartInfo other, int n, Unit unitVar)
        {
            // Only n == 0 reaches the next keys; a negative n cannot arrive, because the caller
            // returns negative results itself.
            if (n > 0)
            {
                return n;
            }
            int result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.diskStatusValue, other.diskStatusValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.firmwareRevValue, other.firmwareRevValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.maxTransferModeValue, other.maxTransferModeValue);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, self.formFactorValue, other.formFactorValue);
            if (result != 0)
            {
                return result;
            }
            // Passing comp along keeps the whole chain on the caller's comparer.
            return CompareSmartInfoFinalWithComparer(comp, self, other, null);
        }

        /// <summary>
        /// Comparer-based entry point for SMART ordering, matching CompareSmartInfoInitial field
        /// for field.
        /// </summary>
        internal static int CompareSmartInfoInitialWithComparer(IComparer comp, SnapshotSmartInfo self, SnapshotSmartInfo other, Unit unitVar)
        {
            int result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.ThirdReading, other.ThirdReading);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.FourthReading, other.FourthReading);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.FifthReading, other.FifthReading);
            if (result != 0)
            {
                return result;
            }
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.SixthReading, other.SixthReading);
            if (result != 0)
            {
                return result;
            }
            // Same sign split as the default chain: negative returns here, and zero or positive
            // goes to the middle stage as n.
            result = GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, self.lifePercentValue, other.lifePercentValue);
            if (result < 0)
            {
                return result;
            }
            return CompareSmartInfoMiddleWithComparer(comp, self, other, result, null);
        }

        /// <summary>
        /// Folds sixteen SMART fields through comp, starting with critical warning and ending with
        /// the first reading; the fold order is fixed, and changing it changes every hash.
        /// </summary>
        internal static int GetSmartInfoHashCode(IEqualityComparer comp, SnapshotSmartInfo self, Unit unitVar)
        {
            int hash = 0;
            // With hash at 0, this first fold reduces to the field hash plus the fixed offset.
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.criticalWarningValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.interfaceTypeValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.modelValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.driveLetterValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.rotationRateValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.formFactorValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.maxTransferModeValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, self.firmwareRevValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.diskStatusValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.lifePercentValue));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.SixthReading));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.FifthReading));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.FourthReading));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.ThirdReading));
            // The first and second readings are hashed here, although neither ordering chain
            // compares them.
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.SecondReading));
            hash = CombineHash(hash, GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, self.FirstReading));
            return hash;
        }
    }
}
