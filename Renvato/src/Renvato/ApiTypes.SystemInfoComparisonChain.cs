/*
 * Orders two ApiTypes.SystemInfo values field by field, as one long lexicographic comparison split
 * into a chain of internal static helpers. The head of the chain is CompareOrdinalFirstGroup, the
 * one helper here that no other helper calls. Each helper compares its own group of fields in a
 * fixed order, returns the first nonzero result, and otherwise calls the next helper; the chain
 * ends in CompareOptionalsWithComparerAndOrder. Strings use ordinal comparison, plain numeric
 * fields use a three-way -1/0/1 test, and options and arrays go through F# generic comparison with
 * the shared IComparer. Moving a call or a field changes the resulting sort order.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        /// <summary>
        /// Last helper in the chain. It compares five FSharpOption&lt;bool&gt; fields through F#
        /// generic comparison with the passed IComparer, where an absent value (None) sorts before
        /// any present one. It is reached only when every earlier field in the chain compared
        /// equal.
        /// </summary>
        internal static int CompareOptionalBoolsTail(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.credentialGuardRunningValue, objTemp.credentialGuardRunningValue);
            if (num != 0)
            {
                return num;
            }
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.mbecAvailableValue, objTemp.mbecAvailableValue);
            if (num2 != 0)
            {
                return num2;
            }
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.pendingRebootValue, objTemp.pendingRebootValue);
            if (num3 != 0)
            {
                return num3;
            }
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.securityAvSignaturesCurrentValue, objTemp.securityAvSignaturesCurrentValue);
            if (num4 != 0)
            {
                return num4;
            }
            // Unlike the checks above, this one returns early only when the result is negative. A
            // zero or positive result for defenderRealtimeValue is passed on as the int argument
            // of CompareOptionalsWithComparerAndOrder, so that call decides what a positive value
            // leads to.
            int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.defenderRealtimeValue, objTemp.defenderRealtimeValue);
            if (num5 < 0)
            {
                return num5;
            }
            return ApiTypes.CompareOptionalsWithComparerAndOrder(comp, @this, objTemp, num5, null);
        }
        /// <summary>
        /// Compares four option fields in order: two FSharpOption&lt;int&gt; and two
        /// FSharpOption&lt;bool&gt;, alternating. A nonzero n is returned unchanged. Its only
        /// caller here passes the osInstallDateValue result, which is always zero on arrival
        /// because a nonzero one has already been returned. Callers in this file pass null for the
        /// unit argument.
        /// </summary>
        internal static int CompareOptionalIntsAndBools(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, int n, Unit unitVar0)
        {
            if (n != 0) { return n; }
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.daysSinceOsInstallValue, objTemp.daysSinceOsInstallValue);
            if (num != 0) { return num; }
            int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.fastStartupEnabledValue, objTemp.fastStartupEnabledValue);
            if (num2 != 0) { return num2; }
            int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.vbsStatusValue, objTemp.vbsStatusValue);
            if (num3 != 0) { return num3; }
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.hvciRunningValue, objTemp.hvciRunningValue);
            if (num4 != 0) { return num4; }
            // All four options compared equal, so the remaining flags decide.
            return ApiTypes.CompareOptionalBoolsTail(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Three ordinal string fields come first, then an optional bool and an optional string,
        /// both compared through F# generic comparison with comp.
        /// </summary>
        internal static int CompareOrdinalStringsAndOptions(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            // string.CompareOrdinal compares UTF-16 code units, so "Z" (0x5A) sorts before "a"
            // (0x61), and a null string sorts before any non-null one. The result is returned as
            // it is, so it may be any negative or positive number, not just -1 or 1.
            int num = string.CompareOrdinal(@this.sipValue, objTemp.sipValue);
            // Together the two sign checks act as a nonzero test: only an exact tie moves on to
            // the next field. The same pattern repeats throughout the chain.
            if (num < 0) { return num; }
            if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.xprotectVersionValue, objTemp.xprotectVersionValue);
            if (num2 < 0) { return num2; }
            if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.updateSourceValue, objTemp.updateSourceValue);
            if (num3 < 0) { return num3; }
            if (num3 > 0) { return num3; }
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.eccSupportedValue, objTemp.eccSupportedValue);
            if (num4 != 0) { return num4; }
            int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.osInstallDateValue, objTemp.osInstallDateValue);
            if (num5 != 0) { return num5; }
            // num5 is zero here, so the callee's guard on its int argument passes straight
            // through.
            return ApiTypes.CompareOptionalIntsAndBools(comp, @this, objTemp, num5, null);
        }
        /// <summary>
        /// Compares four string fields ordinally. A nonzero n0 is returned as it is. In this file
        /// n0 is the firewallPublicValue result, which is zero whenever this helper is called.
        /// </summary>
        internal static int CompareOrdinalStringsBlock(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, int n0, Unit unitVar0)
        {
            if (n0 != 0){ return n0; }
            int num = string.CompareOrdinal(@this.uacLevelValue, objTemp.uacLevelValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.smartscreenModeValue, objTemp.smartscreenModeValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.asrSummaryValue, objTemp.asrSummaryValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.gatekeeperValue, objTemp.gatekeeperValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            // Hands over to the helper that finishes the string fields and starts on the option
            // fields.
            return ApiTypes.CompareOrdinalStringsAndOptions(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Compares five ordinal string fields: the antivirus name and state, then the three
        /// firewall profile values in domain, private and public order.
        /// </summary>
        internal static int CompareOrdinalStringsWithFlag(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = string.CompareOrdinal(@this.securityAvNameValue, objTemp.securityAvNameValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.securityAvStateValue, objTemp.securityAvStateValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.firewallDomainValue, objTemp.firewallDomainValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.firewallPrivateValue, objTemp.firewallPrivateValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            int num5 = string.CompareOrdinal(@this.firewallPublicValue, objTemp.firewallPublicValue); if (num5 < 0) { return num5; } if (num5 > 0) { return num5; }
            // By this point num5 must be zero, so passing it only satisfies the callee's
            // signature.
            return ApiTypes.CompareOrdinalStringsBlock(comp, @this, objTemp, num5, null);
        }
        /// <summary>
        /// Mixes string fields with one numeric field. A nonzero n0 is returned at once; callers
        /// here pass the timezoneValue result, which is zero by then.
        /// </summary>
        internal static int CompareOrdinalStringsAndCount(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, int n0, Unit unitVar0)
        {
            if (n0 != 0) { return n0; }
            int num = string.CompareOrdinal(@this.servicingChannelValue, objTemp.servicingChannelValue); if (num < 0) { return num; } if (num > 0) { return num; }
            // Three-way test without subtraction. For example, 3600 against 120 takes the >=
            // branch, fails <=, and yields 1. Because no difference is computed, values at the
            // extremes of the field's type cannot overflow into the wrong sign.
            int num2 = @this.uptimeSecondsValue >= objTemp.uptimeSecondsValue ? (@this.uptimeSecondsValue <= objTemp.uptimeSecondsValue ? 0 : 1) : (-1); if (num2 != 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.bootReasonValue, objTemp.bootReasonValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.rsrStateValue, objTemp.rsrStateValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            // All four fields tied, so the security and firewall strings are compared next.
            return ApiTypes.CompareOrdinalStringsWithFlag(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Compares five string fields ordinally, then forwards the last result, which is zero by
        /// then, to the next helper.
        /// </summary>
        internal static int CompareOrdinalStringsFive(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = string.CompareOrdinal(@this.smcVersionValue, objTemp.smcVersionValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.ibridgeGenerationValue, objTemp.ibridgeGenerationValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.bootRomVersionValue, objTemp.bootRomVersionValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.localeValue, objTemp.localeValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            int num5 = string.CompareOrdinal(@this.timezoneValue, objTemp.timezoneValue); if (num5 < 0) { return num5; } if (num5 > 0) { return num5; }
            return ApiTypes.CompareOrdinalStringsAndCount(comp, @this, objTemp, num5, null);
        }
        /// <summary>
        /// Compares two strings, then two fields through their own CompareTo. A nonzero n0 is
        /// returned as it is; its caller passes the tpmManufacturerValue result, which is zero
        /// whenever this helper runs.
        /// </summary>
        internal static int CompareOrdinalStringsAndFlags(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, int n0, Unit unitVar0)
        {
            if (n0 != 0) { return n0; }
            int num = string.CompareOrdinal(@this.secureBootStateValue, objTemp.secureBootStateValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.chassisTypeValue, objTemp.chassisTypeValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            // Uses the field type's own CompareTo and returns any nonzero result unchanged,
            // without clamping it to -1 or 1.
            int num3 = @this.secureEnclavePresentValue.CompareTo(objTemp.secureEnclavePresentValue); if (num3 != 0) { return num3; }
            int num4 = @this.t2PresentValue.CompareTo(objTemp.t2PresentValue); if (num4 != 0) { return num4; }
            return ApiTypes.CompareOrdinalStringsFive(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Starts with a numeric three-way test on swap size, then mixes ordinal strings with one
        /// CompareTo field before forwarding.
        /// </summary>
        internal static int CompareSizeAndStrings(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            // Same overflow-free pattern as the other numeric fields: 2048 against 4096 fails >=
            // and yields -1.
            int num = @this.swapTotalMbValue >= objTemp.swapTotalMbValue ? (@this.swapTotalMbValue <= objTemp.swapTotalMbValue ? 0 : 1) : (-1); if (num != 0) { return num; }
            int num2 = string.CompareOrdinal(@this.bootModeValue, objTemp.bootModeValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = @this.tpmPresentValue.CompareTo(objTemp.tpmPresentValue); if (num3 != 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.tpmSpecVersionValue, objTemp.tpmSpecVersionValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            int num5 = string.CompareOrdinal(@this.tpmManufacturerValue, objTemp.tpmManufacturerValue); if (num5 < 0) { return num5; } if (num5 > 0) { return num5; }
            // num5 is the zero result of the last string comparison.
            return ApiTypes.CompareOrdinalStringsAndFlags(comp, @this, objTemp, num5, null);
        }
        /// <summary>
        /// Compares an ordinal string, one field through CompareTo, and two numeric fields, in that
        /// order.
        /// </summary>
        internal static int CompareFlagsAndSizes(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = string.CompareOrdinal(@this.cpuMitigationSummaryValue, objTemp.cpuMitigationSummaryValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = @this.isUnifiedMemoryValue.CompareTo(objTemp.isUnifiedMemoryValue); if (num2 != 0) { return num2; }
            // The configured pagefile size is checked before the peak used size, so the configured
            // size decides whenever the two values differ.
            int num3 = @this.pagefileConfiguredMbValue >= objTemp.pagefileConfiguredMbValue ? (@this.pagefileConfiguredMbValue <= objTemp.pagefileConfiguredMbValue ? 0 : 1) : (-1); if (num3 != 0) { return num3; }
            int num4 = @this.pagefileUsedPeakMbValue >= objTemp.pagefileUsedPeakMbValue ? (@this.pagefileUsedPeakMbValue <= objTemp.pagefileUsedPeakMbValue ? 0 : 1) : (-1); if (num4 != 0) { return num4; }
            return ApiTypes.CompareSizeAndStrings(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Compares an array of strings first, then two counts and a string.
        /// </summary>
        internal static int CompareArraysAndIntegers(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            // F# generic comparison of arrays compares lengths first and only then elements in
            // order, each with comp. So ["sse"] sorts before ["avx","sse"] because it is shorter,
            // even though "s" follows "a". A null array sorts before a non-null one.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, @this.cpuIsaFeaturesValue, objTemp.cpuIsaFeaturesValue);
            if (num != 0) { return num; }
            // The two core counts are compared separately, so a tie on the first count lets the
            // second decide.
            int num2 = @this.cpuPCoreCountValue >= objTemp.cpuPCoreCountValue ? (@this.cpuPCoreCountValue <= objTemp.cpuPCoreCountValue ? 0 : 1) : (-1); if (num2 != 0) { return num2; }
            int num3 = @this.cpuECoreCountValue >= objTemp.cpuECoreCountValue ? (@this.cpuECoreCountValue <= objTemp.cpuECoreCountValue ? 0 : 1) : (-1); if (num3 != 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.cpuMicrocodeRevisionValue, objTemp.cpuMicrocodeRevisionValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            return ApiTypes.CompareFlagsAndSizes(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Compares four numeric fields with the three-way test: the rated clock, then the L1, L2
        /// and L3 cache sizes, in that order.
        /// </summary>
        internal static int CompareIntegerGroup(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = @this.cpuMaxRatedClockMhzValue >= objTemp.cpuMaxRatedClockMhzValue ? (@this.cpuMaxRatedClockMhzValue <= objTemp.cpuMaxRatedClockMhzValue ? 0 : 1) : (-1); if (num != 0) { return num; }
            int num2 = @this.cpuCacheL1KbValue >= objTemp.cpuCacheL1KbValue ? (@this.cpuCacheL1KbValue <= objTemp.cpuCacheL1KbValue ? 0 : 1) : (-1); if (num2 != 0) { return num2; }
            int num3 = @this.cpuCacheL2KbValue >= objTemp.cpuCacheL2KbValue ? (@this.cpuCacheL2KbValue <= objTemp.cpuCacheL2KbValue ? 0 : 1) : (-1); if (num3 != 0) { return num3; }
            int num4 = @this.cpuCacheL3KbValue >= objTemp.cpuCacheL3KbValue ? (@this.cpuCacheL3KbValue <= objTemp.cpuCacheL3KbValue ? 0 : 1) : (-1); if (num4 != 0) { return num4; }
            // Reached only when the clock and all three cache sizes are equal.
            return ApiTypes.CompareArraysAndIntegers(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Compares three ordinal strings and one number. A nonzero n0 is returned unchanged; its
        /// caller passes the vmVendorValue result, which is zero on arrival.
        /// </summary>
        internal static int CompareOrdinalAddresses(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, int n0, Unit unitVar0)
        {
            if (n0 != 0) { return n0; }
            int num = string.CompareOrdinal(@this.vmConfidenceValue, objTemp.vmConfidenceValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.vdiVendorValue, objTemp.vdiVendorValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.vdiConfidenceValue, objTemp.vdiConfidenceValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            // The base clock is compared here, ahead of the rated clock in the next helper, so it
            // takes priority in the ordering.
            int num4 = @this.cpuBaseClockMhzValue >= objTemp.cpuBaseClockMhzValue ? (@this.cpuBaseClockMhzValue <= objTemp.cpuBaseClockMhzValue ? 0 : 1) : (-1); if (num4 != 0) { return num4; }
            return ApiTypes.CompareIntegerGroup(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Compares three strings, then an optional bool, then another string, before forwarding.
        /// </summary>
        internal static int CompareOrdinalGroupsAndOptions(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = string.CompareOrdinal(@this.productValue, objTemp.productValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.skuValue, objTemp.skuValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.npuDriverValue, objTemp.npuDriverValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            // The optional bool goes through F# generic comparison, so a missing value sorts
            // before either present value.
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.isVirtualMachineValue, objTemp.isVirtualMachineValue);
            if (num4 != 0) { return num4; }
            int num5 = string.CompareOrdinal(@this.vmVendorValue, objTemp.vmVendorValue); if (num5 < 0) { return num5; } if (num5 > 0) { return num5; }
            // num5 is the zero vmVendorValue result.
            return ApiTypes.CompareOrdinalAddresses(comp, @this, objTemp, num5, null);
        }
        /// <summary>
        /// Compares the adapter array, two fields through CompareTo, and a string. A nonzero n0 is
        /// returned as it is; its caller passes the zero networkAdapterValue result.
        /// </summary>
        internal static int CompareAdapterArrays(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, int n0, Unit unitVar0)
        {
            if (n0 != 0) { return n0; }
            // Arrays of NetworkAdapter are compared by length first, then adapter by adapter
            // through generic comparison with comp, so a system with fewer adapters sorts first no
            // matter what the adapters contain.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ApiTypes.NetworkAdapter[]>(comp, @this.networkAdaptersValue, objTemp.networkAdaptersValue);
            if (num != 0) { return num; }
            int num2 = @this.isOnDomainValue.CompareTo(objTemp.isOnDomainValue); if (num2 != 0) { return num2; }
            int num3 = @this.isInstalledValue.CompareTo(objTemp.isInstalledValue); if (num3 != 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.familyValue, objTemp.familyValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            return ApiTypes.CompareOrdinalGroupsAndOptions(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Compares five ordinal string fields, ending with networkAdapterValue, before the adapter
        /// array itself is compared in the next helper.
        /// </summary>
        internal static int CompareOrdinalFieldsTail(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = string.CompareOrdinal(@this.fileSystemValue, objTemp.fileSystemValue); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.typeValue, objTemp.typeValue); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.performancePlanValue, objTemp.performancePlanValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.memoryTypeValue, objTemp.memoryTypeValue); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            int num5 = string.CompareOrdinal(@this.networkAdapterValue, objTemp.networkAdapterValue); if (num5 < 0) { return num5; } if (num5 > 0) { return num5; }
            // num5 is zero here, so the callee goes straight to its own fields.
            return ApiTypes.CompareAdapterArrays(comp, @this, objTemp, num5, null);
        }
        /// <summary>
        /// Continues the opening group with three strings and an optional string. A nonzero n0 is
        /// returned unchanged; its caller passes the MemoryText result, which is always zero by
        /// then.
        /// </summary>
        internal static int CompareOrdinalNamesAndOptions(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, int n0, Unit unitVar0)
        {
            if (n0 != 0) { return n0; }
            int num = string.CompareOrdinal(@this.StorageText, objTemp.StorageText); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.DisplayText, objTemp.DisplayText); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.biosValue, objTemp.biosValue); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            // biosDateValue is an option, so it goes through generic comparison with comp rather
            // than CompareOrdinal, and an absent date sorts first.
            int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.biosDateValue, objTemp.biosDateValue);
            if (num4 != 0) { return num4; }
            return ApiTypes.CompareOrdinalFieldsTail(comp, @this, objTemp, null);
        }
        /// <summary>
        /// Head of the chain. Platform, Architecture, ProcessorName, GraphicsName and MemoryText
        /// are the most significant fields of the whole ordering, compared ordinally in that order.
        /// For example, two systems that differ only in uptime are ordered only after every field
        /// before it in the chain has tied.
        /// </summary>
        internal static int CompareOrdinalFirstGroup(IComparer comp, ApiTypes.SystemInfo @this, ApiTypes.SystemInfo objTemp, Unit unitVar0)
        {
            int num = string.CompareOrdinal(@this.Platform, objTemp.Platform); if (num < 0) { return num; } if (num > 0) { return num; }
            int num2 = string.CompareOrdinal(@this.Architecture, objTemp.Architecture); if (num2 < 0) { return num2; } if (num2 > 0) { return num2; }
            int num3 = string.CompareOrdinal(@this.ProcessorName, objTemp.ProcessorName); if (num3 < 0) { return num3; } if (num3 > 0) { return num3; }
            int num4 = string.CompareOrdinal(@this.GraphicsName, objTemp.GraphicsName); if (num4 < 0) { return num4; } if (num4 > 0) { return num4; }
            int num5 = string.CompareOrdinal(@this.MemoryText, objTemp.MemoryText); if (num5 < 0) { return num5; } if (num5 > 0) { return num5; }
            // Forwards the zero MemoryText result together with comp. Each later helper adds its
            // own group until the chain ends.
            return ApiTypes.CompareOrdinalNamesAndOptions(comp, @this, objTemp, num5, null);
        }
    }
}
