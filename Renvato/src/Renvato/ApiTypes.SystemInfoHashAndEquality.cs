/*
 * Supplies hashing and structural equality for SystemInfo values, each taking an IEqualityComparer
 * plus a Unit argument that is never read. ComputeHash folds each listed member into one int, one
 * member per step: it adds the member's hash and a shifted copy of the running total to a fixed
 * constant. Equality is split into eight predicates. Each compares a group of members with
 * short-circuit && and, on a full match, calls the next in the order EqualsMixedBlockD, C, B, A,
 * EqualsStringBlockB, A, EqualsOptionBlockB, A. Values that compare equal must hash equally, so a
 * new member needs both a hash step and a matching comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato {

public static partial class ApiTypes {
  internal static int ComputeHash(IEqualityComparer comp, SystemInfo @this, Unit unitVar) {
    // The total starts at 0, so on the first step the shift term (0 << 6) + (0 >> 2) is zero.
    var num = 0;
    // Step rule: num = -1640531527 + h + (num << 6) + (num >> 2). From num = 0 this gives h -
    // 1640531527. From num = 100 it adds 6400 + 25 = 6425 to h before the constant. In C#'s
    // default unchecked context, sums past the int range wrap instead of throwing. The >> operator
    // keeps the sign of a negative num, so -8 >> 2 is -2.
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.lastUpdateSuccessAtValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.patchesFailedCountValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.patchesPendingCountValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.alfStealthValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.alfEnabledValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.cfaEnabledValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.defenderActiveThreatsValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.defenderLastScanValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.defenderTamperValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.defenderRealtimeValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.securityAvSignaturesCurrentValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.pendingRebootValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.mbecAvailableValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.credentialGuardRunningValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.hvciRunningValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.vbsStatusValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.fastStartupEnabledValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.daysSinceOsInstallValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.osInstallDateValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.eccSupportedValue) +
      ((num << 6) + (num >> 2)));
    // From here on, null-checked members add their GetHashCode, or 0 for null. A null member
    // therefore contributes the same as a non-null one whose hash happens to be 0.
    num = -1640531527 + ((@this.updateSourceValue != null) ? @this.updateSourceValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.xprotectVersionValue != null) ? @this.xprotectVersionValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.sipValue != null) ? @this.sipValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.gatekeeperValue != null) ? @this.gatekeeperValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.asrSummaryValue != null) ? @this.asrSummaryValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.smartscreenModeValue != null) ? @this.smartscreenModeValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.uacLevelValue != null) ? @this.uacLevelValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.firewallPublicValue != null) ? @this.firewallPublicValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.firewallPrivateValue != null) ? @this.firewallPrivateValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.firewallDomainValue != null) ? @this.firewallDomainValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.securityAvStateValue != null) ? @this.securityAvStateValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.securityAvNameValue != null) ? @this.securityAvNameValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.rsrStateValue != null) ? @this.rsrStateValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.bootReasonValue != null) ? @this.bootReasonValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    // The raw uptimeSecondsValue is added in place of a hash. A value of 0 adds nothing at this
    // step beyond the shift term and the constant.
    num = -1640531527 + (@this.uptimeSecondsValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.servicingChannelValue != null) ? @this.servicingChannelValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.timezoneValue != null) ? @this.timezoneValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.localeValue != null) ? @this.localeValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.bootRomVersionValue != null) ? @this.bootRomVersionValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.ibridgeGenerationValue != null) ? @this.ibridgeGenerationValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.smcVersionValue != null) ? @this.smcVersionValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    // A bool counts as 1 or 0, so true and false change this step's sum by exactly 1 before later
    // steps spread the difference.
    num = -1640531527 + ((@this.t2PresentValue ? 1 : 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.secureEnclavePresentValue ? 1 : 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.chassisTypeValue != null) ? @this.chassisTypeValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.secureBootStateValue != null) ? @this.secureBootStateValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.tpmManufacturerValue != null) ? @this.tpmManufacturerValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.tpmSpecVersionValue != null) ? @this.tpmSpecVersionValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.tpmPresentValue ? 1 : 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.bootModeValue != null) ? @this.bootModeValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    // Swap and pagefile sizes are added raw. If two records only trade values between these
    // adjacent members, they still generally hash differently, because each earlier total is
    // shifted again by every later step.
    num = -1640531527 + (@this.swapTotalMbValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.pagefileUsedPeakMbValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.pagefileConfiguredMbValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.isUnifiedMemoryValue ? 1 : 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.cpuMitigationSummaryValue != null) ? @this.cpuMitigationSummaryValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.cpuMicrocodeRevisionValue != null) ? @this.cpuMicrocodeRevisionValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + (@this.cpuECoreCountValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.cpuPCoreCountValue + ((num << 6) + (num >> 2)));
    // cpuIsaFeaturesValue is hashed through comp instead of calling GetHashCode directly. This
    // matches EqualsMixedBlockC, which compares it through the same comparer.
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.cpuIsaFeaturesValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.cpuCacheL3KbValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.cpuCacheL2KbValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.cpuCacheL1KbValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.cpuMaxRatedClockMhzValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + (@this.cpuBaseClockMhzValue + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.vdiConfidenceValue != null) ? @this.vdiConfidenceValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.vdiVendorValue != null) ? @this.vdiVendorValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.vmConfidenceValue != null) ? @this.vmConfidenceValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.vmVendorValue != null) ? @this.vmVendorValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.isVirtualMachineValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.npuDriverValue != null) ? @this.npuDriverValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.skuValue != null) ? @this.skuValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.productValue != null) ? @this.productValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.familyValue != null) ? @this.familyValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.isInstalledValue ? 1 : 0) + ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.isOnDomainValue ? 1 : 0) + ((num << 6) + (num >> 2)));
    // networkAdaptersValue is also hashed through comp. networkAdapterValue on the next step is
    // null-checked and hashed directly.
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.networkAdaptersValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.networkAdapterValue != null) ? @this.networkAdapterValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.memoryTypeValue != null) ? @this.memoryTypeValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.performancePlanValue != null) ? @this.performancePlanValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.typeValue != null) ? @this.typeValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.fileSystemValue != null) ? @this.fileSystemValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + (GenericHashWithComparerIntrinsic(comp, @this.biosDateValue) +
      ((num << 6) + (num >> 2)));
    num = -1640531527 + ((@this.biosValue != null) ? @this.biosValue.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.DisplayText != null) ? @this.DisplayText.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.StorageText != null) ? @this.StorageText.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.MemoryText != null) ? @this.MemoryText.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.GraphicsName != null) ? @this.GraphicsName.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.ProcessorName != null) ? @this.ProcessorName.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    num = -1640531527 + ((@this.Architecture != null) ? @this.Architecture.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
    // The final step is returned instead of stored. Platform's hash therefore enters last and is
    // never shifted, so changing only Platform changes the result by exactly the difference in its
    // hash, wrapped to 32 bits.
    return -1640531527 + ((@this.Platform != null) ? @this.Platform.GetHashCode() : (0)) +
      ((num << 6) + (num >> 2));
  }

  /// <summary>
  /// Last block of the equality chain. It compares eight members through
  /// GenericEqualityWithComparerIntrinsic with comp and returns that result without calling
  /// further. It is reached only after every earlier block has matched. Its members are checked in
  /// reverse of the order ComputeHash visits them, which does not change the answer.
  /// </summary>
  internal static bool EqualsOptionBlockA(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    GenericEqualityWithComparerIntrinsic(comp, @this.defenderLastScanValue, obj.defenderLastScanValue) &&
      GenericEqualityWithComparerIntrinsic(comp, @this.defenderActiveThreatsValue, obj.defenderActiveThreatsValue) &&
        GenericEqualityWithComparerIntrinsic(comp, @this.cfaEnabledValue, obj.cfaEnabledValue) &&
          GenericEqualityWithComparerIntrinsic(comp, @this.alfEnabledValue, obj.alfEnabledValue) &&
            GenericEqualityWithComparerIntrinsic(comp, @this.alfStealthValue, obj.alfStealthValue) &&
              GenericEqualityWithComparerIntrinsic(comp, @this.patchesPendingCountValue, obj.patchesPendingCountValue) &&
                GenericEqualityWithComparerIntrinsic(comp, @this.patchesFailedCountValue, obj.patchesFailedCountValue) &&
                  GenericEqualityWithComparerIntrinsic(comp, @this.lastUpdateSuccessAtValue, obj.lastUpdateSuccessAtValue);

  /// <summary>
  /// Checks eight more members through comp, then calls EqualsOptionBlockA. Because &amp;&amp;
  /// short-circuits, the first mismatch returns false without reading later members or blocks.
  /// Callers pass null for unitVar, which is never used.
  /// </summary>
  internal static bool EqualsOptionBlockB(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    GenericEqualityWithComparerIntrinsic(comp, @this.vbsStatusValue, obj.vbsStatusValue) &&
      GenericEqualityWithComparerIntrinsic(comp, @this.hvciRunningValue, obj.hvciRunningValue) &&
        GenericEqualityWithComparerIntrinsic(comp, @this.credentialGuardRunningValue, obj.credentialGuardRunningValue) &&
          GenericEqualityWithComparerIntrinsic(comp, @this.mbecAvailableValue, obj.mbecAvailableValue) &&
            GenericEqualityWithComparerIntrinsic(comp, @this.pendingRebootValue, obj.pendingRebootValue) &&
              GenericEqualityWithComparerIntrinsic(comp, @this.securityAvSignaturesCurrentValue, obj.securityAvSignaturesCurrentValue) &&
                GenericEqualityWithComparerIntrinsic(comp, @this.defenderRealtimeValue, obj.defenderRealtimeValue) &&
                  GenericEqualityWithComparerIntrinsic(comp, @this.defenderTamperValue, obj.defenderTamperValue) &&
                    EqualsOptionBlockA(@this, obj, comp, null);

  /// <summary>
  /// Uses string.Equals for four members, where two nulls count as equal and null against a string
  /// does not. Four other members are checked through comp before control moves to
  /// EqualsOptionBlockB. This mirrors ComputeHash, which hashes the first four directly and the
  /// others through comp.
  /// </summary>
  internal static bool EqualsStringBlockA(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    string.Equals(@this.gatekeeperValue, obj.gatekeeperValue) && string.Equals(@this.sipValue, obj.sipValue) &&
      string.Equals(@this.xprotectVersionValue, obj.xprotectVersionValue) && string.Equals(@this.updateSourceValue, obj.updateSourceValue) &&
        GenericEqualityWithComparerIntrinsic(comp, @this.eccSupportedValue, obj.eccSupportedValue) &&
          GenericEqualityWithComparerIntrinsic(comp, @this.osInstallDateValue, obj.osInstallDateValue) &&
            GenericEqualityWithComparerIntrinsic(comp, @this.daysSinceOsInstallValue, obj.daysSinceOsInstallValue) &&
              GenericEqualityWithComparerIntrinsic(comp, @this.fastStartupEnabledValue, obj.fastStartupEnabledValue) &&
                EqualsOptionBlockB(@this, obj, comp, null);

  /// <summary>
  /// Compares nine members with string.Equals, by exact characters, so a difference only in case
  /// counts as unequal. Only when all nine match does it continue into EqualsStringBlockA.
  /// </summary>
  internal static bool EqualsStringBlockB(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    string.Equals(@this.rsrStateValue, obj.rsrStateValue) && string.Equals(@this.securityAvNameValue, obj.securityAvNameValue) &&
      string.Equals(@this.securityAvStateValue, obj.securityAvStateValue) && string.Equals(@this.firewallDomainValue, obj.firewallDomainValue) &&
        string.Equals(@this.firewallPrivateValue, obj.firewallPrivateValue) && string.Equals(@this.firewallPublicValue, obj.firewallPublicValue) &&
          string.Equals(@this.uacLevelValue, obj.uacLevelValue) && string.Equals(@this.smartscreenModeValue, obj.smartscreenModeValue) &&
            string.Equals(@this.asrSummaryValue, obj.asrSummaryValue) && EqualsStringBlockA(@this, obj, comp, null);

  /// <summary>
  /// Compares t2PresentValue and uptimeSecondsValue with == and the other members with
  /// string.Equals, then calls EqualsStringBlockB. For example, two records that differ only in
  /// uptime (3600 against 3601) fail here and never reach the string and option blocks.
  /// </summary>
  internal static bool EqualsMixedBlockA(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    (@this.t2PresentValue == obj.t2PresentValue) && string.Equals(@this.smcVersionValue, obj.smcVersionValue) &&
      string.Equals(@this.ibridgeGenerationValue, obj.ibridgeGenerationValue) && string.Equals(@this.bootRomVersionValue, obj.bootRomVersionValue) &&
        string.Equals(@this.localeValue, obj.localeValue) && string.Equals(@this.timezoneValue, obj.timezoneValue) &&
          string.Equals(@this.servicingChannelValue, obj.servicingChannelValue) && (@this.uptimeSecondsValue == obj.uptimeSecondsValue) &&
            string.Equals(@this.bootReasonValue, obj.bootReasonValue) && EqualsStringBlockB(@this, obj, comp, null);

  /// <summary>
  /// Compares numeric and bool members with == and the text members with string.Equals, then passes
  /// control to EqualsMixedBlockA. The swap and pagefile members compared here are the same ones
  /// ComputeHash adds raw, so equal values also give equal hash contributions.
  /// </summary>
  internal static bool EqualsMixedBlockB(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    (@this.pagefileUsedPeakMbValue == obj.pagefileUsedPeakMbValue) && (@this.swapTotalMbValue == obj.swapTotalMbValue) &&
      string.Equals(@this.bootModeValue, obj.bootModeValue) && (@this.tpmPresentValue == obj.tpmPresentValue) &&
        string.Equals(@this.tpmSpecVersionValue, obj.tpmSpecVersionValue) && string.Equals(@this.tpmManufacturerValue, obj.tpmManufacturerValue) &&
          string.Equals(@this.secureBootStateValue, obj.secureBootStateValue) && string.Equals(@this.chassisTypeValue, obj.chassisTypeValue) &&
            (@this.secureEnclavePresentValue == obj.secureEnclavePresentValue) && EqualsMixedBlockA(@this, obj, comp, null);

  /// <summary>
  /// cpuIsaFeaturesValue is the only member in this block compared through comp. The others use ==
  /// or string.Equals. pagefileConfiguredMbValue is checked here, while pagefileUsedPeakMbValue and
  /// swapTotalMbValue follow in EqualsMixedBlockB.
  /// </summary>
  internal static bool EqualsMixedBlockC(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    (@this.cpuCacheL2KbValue == obj.cpuCacheL2KbValue) && (@this.cpuCacheL3KbValue == obj.cpuCacheL3KbValue) &&
      GenericEqualityWithComparerIntrinsic(comp, @this.cpuIsaFeaturesValue, obj.cpuIsaFeaturesValue) &&
        (@this.cpuPCoreCountValue == obj.cpuPCoreCountValue) && (@this.cpuECoreCountValue == obj.cpuECoreCountValue) &&
          string.Equals(@this.cpuMicrocodeRevisionValue, obj.cpuMicrocodeRevisionValue) && string.Equals(@this.cpuMitigationSummaryValue, obj.cpuMitigationSummaryValue) &&
            (@this.isUnifiedMemoryValue == obj.isUnifiedMemoryValue) && (@this.pagefileConfiguredMbValue == obj.pagefileConfiguredMbValue) && EqualsMixedBlockB(@this, obj,
            comp, null);

  /// <summary>
  /// Head of the chain: a call here runs every block in turn and returns true only if each member
  /// the chain covers matches. It reads members of both arguments without a null check, so neither
  /// may be null. It starts with npuDriverValue and isVirtualMachineValue (through comp), then the
  /// vendor and confidence text and the CPU clock and L1 cache numbers. On a full match it
  /// continues into EqualsMixedBlockC.
  /// </summary>
  internal static bool EqualsMixedBlockD(SystemInfo @this, SystemInfo obj, IEqualityComparer comp,
  Unit unitVar) =>
    string.Equals(@this.npuDriverValue, obj.npuDriverValue) &&
      GenericEqualityWithComparerIntrinsic(comp, @this.isVirtualMachineValue, obj.isVirtualMachineValue) &&
        string.Equals(@this.vmVendorValue, obj.vmVendorValue) && string.Equals(@this.vmConfidenceValue, obj.vmConfidenceValue) &&
          string.Equals(@this.vdiVendorValue, obj.vdiVendorValue) && string.Equals(@this.vdiConfidenceValue, obj.vdiConfidenceValue) &&
            (@this.cpuBaseClockMhzValue == obj.cpuBaseClockMhzValue) && (@this.cpuMaxRatedClockMhzValue == obj.cpuMaxRatedClockMhzValue) && (@this.cpuCacheL1KbValue ==
            obj.cpuCacheL1KbValue) && EqualsMixedBlockC(@this, obj, comp, null);
}
}
