/*
 * Orders two SystemInfo values field by field, like sorting on many columns. Each method compares
 * a fixed group of fields in a set order and returns the first non-zero result. If every field in
 * its group is equal, it passes the pair to the next method, so the methods form one long chain.
 * Strings compare ordinally, ints and bools by sign, and F# options and arrays through F# generic
 * comparison. Some methods take the previous method's last result as n; the caller has already
 * returned on negative values, so a positive n ends the chain and zero continues it. Only the sign
 * of a result carries meaning, because string.CompareOrdinal can return magnitudes other than 1.
 */
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ApiTypes
  {
    /// <summary>
    /// Compares five optional flags in order, all through the fixed
    /// LanguagePrimitives.GenericComparer. F# generic comparison puts None before any Some, and
    /// Some false before Some true, so None against Some false gives a negative result. The
    /// trailing Unit parameter carries no data, and every call in this chain passes null for it.
    /// </summary>
    internal static int CompareOptionalBoolsA(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.credentialGuardRunningValue, obj.credentialGuardRunningValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.mbecAvailableValue, obj.mbecAvailableValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.pendingRebootValue, obj.pendingRebootValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.securityAvSignaturesCurrentValue, obj.securityAvSignaturesCurrentValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      // Only the negative case of the last flag is settled here. Zero or positive is handed on
      // unchanged as the n argument of CompareSystemInfoFrom, the same way the n-taking methods
      // below receive their first result.
      int tempResult3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.defenderRealtimeValue, obj.defenderRealtimeValue);
      if (tempResult3 < 0) {
        return tempResult3;
      }
      else {
        return ApiTypes.CompareSystemInfoFrom(@this, obj, tempResult3, null);
      }
    }

    /// <summary>
    /// Continues the chain from CompareStringsAndOptionalsA. There, n is the osInstallDate result,
    /// which was only checked for being negative, so n is zero or positive on entry.
    /// </summary>
    internal static int CompareOptionalIntsAndBoolsA(SystemInfo @this, SystemInfo obj, int n, Unit unitVar)
    {
      // A positive n means the previous field already differs, and it is returned unchanged. An
      // ordinal result of 3 stays 3, so callers must test the sign, not compare against 1.
      if (n > 0) {
        return n;
      }
      // The optional day count compares numerically inside Some, so Some 2 sorts before Some 10.
      // An unknown value (None) sorts before a known Some 0.
      int tempResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.daysSinceOsInstallValue, obj.daysSinceOsInstallValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.fastStartupEnabledValue, obj.fastStartupEnabledValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      // vbsStatus is an optional int, so its order is numeric on the stored code, with None first.
      int tempResult1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.vbsStatusValue, obj.vbsStatusValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.hvciRunningValue, obj.hvciRunningValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // Every field in this group is fully checked in both directions, so no pending result
        // remains and the next method takes no n.
        return ApiTypes.CompareOptionalBoolsA(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares three strings ordinally, then one optional flag, then the optional install date.
    /// The install date's result is only checked for negative before it is passed on as n.
    /// </summary>
    internal static int CompareStringsAndOptionalsA(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      // string.CompareOrdinal puts null before every non-null string, including "", and two nulls
      // compare equal. Otherwise it compares UTF-16 code units, so "Z" (0x5A) sorts before "a"
      // (0x61). Its result can be any negative or positive int, not only -1 or 1.
      int tempResult = string.CompareOrdinal(@this.sipValue, obj.sipValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = string.CompareOrdinal(@this.xprotectVersionValue, obj.xprotectVersionValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = string.CompareOrdinal(@this.updateSourceValue, obj.updateSourceValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.eccSupportedValue, obj.eccSupportedValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      // The install date is held as optional text, and F# generic comparison orders strings
      // ordinally. It therefore compares character by character, not as a parsed date: "10" sorts
      // before "9". None sorts before any Some.
      int tempResult3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.osInstallDateValue, obj.osInstallDateValue);
      if (tempResult3 < 0) {
        return tempResult3;
      }
      else {
        // The date result goes forward as n, and CompareOptionalIntsAndBoolsA returns it at once
        // if it is positive.
        return ApiTypes.CompareOptionalIntsAndBoolsA(@this, obj, tempResult3, null);
      }
    }

    /// <summary>
    /// Receives the firewallPublic result from CompareStringsC as n, already known not to be
    /// negative. It then compares four setting strings ordinally.
    /// </summary>
    internal static int CompareStringsB(SystemInfo @this, SystemInfo obj, int n, Unit unitVar)
    {
      if (n > 0) {
        return n;
      }
      int tempResult = string.CompareOrdinal(@this.uacLevelValue, obj.uacLevelValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = string.CompareOrdinal(@this.smartscreenModeValue, obj.smartscreenModeValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      // The ASR summary is compared as a whole string. Two summaries holding the same rules in a
      // different order therefore compare unequal.
      int tempResult1 = string.CompareOrdinal(@this.asrSummaryValue, obj.asrSummaryValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = string.CompareOrdinal(@this.gatekeeperValue, obj.gatekeeperValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // With all four strings equal, the chain goes on to CompareStringsAndOptionalsA, which
        // starts fresh without an n.
        return ApiTypes.CompareStringsAndOptionalsA(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares the antivirus name and state, then the three firewall profile strings, all
    /// ordinally. The last profile's result is only checked for negative here.
    /// </summary>
    internal static int CompareStringsC(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = string.CompareOrdinal(@this.securityAvNameValue, obj.securityAvNameValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = string.CompareOrdinal(@this.securityAvStateValue, obj.securityAvStateValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = string.CompareOrdinal(@this.firewallDomainValue, obj.firewallDomainValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = string.CompareOrdinal(@this.firewallPrivateValue, obj.firewallPrivateValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      int tempResult3 = string.CompareOrdinal(@this.firewallPublicValue, obj.firewallPublicValue);
      if (tempResult3 < 0) {
        return tempResult3;
      }
      else {
        // A positive firewallPublic result is returned by CompareStringsB on entry, so it still
        // decides the order even though this method does not test it.
        return ApiTypes.CompareStringsB(@this, obj, tempResult3, null);
      }
    }

    /// <summary>
    /// Compares servicing channel, uptime, boot reason and the rsrState string in that order.
    /// Uptime is the only numeric field, so a longer uptime sorts after a shorter one only when the
    /// channel strings are equal.
    /// </summary>
    internal static int CompareIntAndStringsD(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = string.CompareOrdinal(@this.servicingChannelValue, obj.servicingChannelValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = @this.uptimeSecondsValue;
      int tempResult1 = obj.uptimeSecondsValue;
      // This sign test avoids subtraction. tempResult0 - tempResult1 could overflow: int.MaxValue
      // - (-1) wraps to a negative number and would flip the order. The two comparisons give only
      // -1, 0 or 1; for 100 against 40 the result is 1 - 0 = 1.
      int tempResult2 = (tempResult0 > tempResult1 ? 1 : 0) - (tempResult0 < tempResult1 ? 1 : 0);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      int tempResult3 = string.CompareOrdinal(@this.bootReasonValue, obj.bootReasonValue);
      if (tempResult3 < 0) {
        return tempResult3;
      }
      if (tempResult3 > 0) {
        return tempResult3;
      }
      int tempResult4 = string.CompareOrdinal(@this.rsrStateValue, obj.rsrStateValue);
      if (tempResult4 < 0) {
        return tempResult4;
      }
      if (tempResult4 > 0) {
        return tempResult4;
      }
      else {
        // All four fields are equal, so the next method compares the antivirus and firewall
        // strings.
        return ApiTypes.CompareStringsC(@this, obj, null);
      }
    }

    /// <summary>
    /// n is the smcVersion result from CompareIntStringBoolsA and is zero or positive here. The
    /// four strings that follow are compared ordinally, so version texts order by characters, not
    /// by numeric parts.
    /// </summary>
    internal static int CompareStringsE(SystemInfo @this, SystemInfo obj, int n, Unit unitVar)
    {
      if (n > 0) {
        return n;
      }
      int tempResult = string.CompareOrdinal(@this.ibridgeGenerationValue, obj.ibridgeGenerationValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      // Ordinal comparison orders version text character by character, so "10.0" sorts before
      // "9.0" because '1' is lower than '9'.
      int tempResult0 = string.CompareOrdinal(@this.bootRomVersionValue, obj.bootRomVersionValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = string.CompareOrdinal(@this.localeValue, obj.localeValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = string.CompareOrdinal(@this.timezoneValue, obj.timezoneValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // When all four strings are equal, the chain continues with CompareIntAndStringsD, which
        // takes no n.
        return ApiTypes.CompareIntAndStringsD(@this, obj, null);
      }
    }

    /// <summary>
    /// n is the secureBootState result from CompareStringBoolStringsA. The method then compares the
    /// chassis type, two presence flags and the SMC version.
    /// </summary>
    internal static int CompareIntStringBoolsA(SystemInfo @this, SystemInfo obj, int n, Unit unitVar)
    {
      if (n > 0) {
        return n;
      }
      int tempResult = string.CompareOrdinal(@this.chassisTypeValue, obj.chassisTypeValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      bool tempResult0 = @this.secureEnclavePresentValue;
      bool tempResult1 = obj.secureEnclavePresentValue;
      // A bool becomes 0 or 1, and the two values are subtracted, so false sorts before true. For
      // true against false the result is 1 - 0 = 1. Only -1, 0 or 1 can come out, so this
      // subtraction cannot overflow.
      int tempResult2 = (tempResult0 ? 1 : 0) - (tempResult1 ? 1 : 0);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      bool tempResult3 = @this.t2PresentValue;
      bool tempResult4 = obj.t2PresentValue;
      int tempResult5 = (tempResult3 ? 1 : 0) - (tempResult4 ? 1 : 0);
      if (tempResult5 < 0) {
        return tempResult5;
      }
      if (tempResult5 > 0) {
        return tempResult5;
      }
      // Only the negative case of smcVersion is handled here. Zero or positive travels on as n to
      // CompareStringsE.
      int tempResult6 = string.CompareOrdinal(@this.smcVersionValue, obj.smcVersionValue);
      if (tempResult6 < 0) {
        return tempResult6;
      }
      else {
        return ApiTypes.CompareStringsE(@this, obj, tempResult6, null);
      }
    }

    /// <summary>
    /// Compares boot mode, TPM presence, TPM spec version, TPM manufacturer and secure boot state.
    /// The TPM flag uses the same 0/1 difference, so a machine without a TPM sorts before one with
    /// a TPM when the boot modes match.
    /// </summary>
    internal static int CompareStringBoolStringsA(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = string.CompareOrdinal(@this.bootModeValue, obj.bootModeValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      bool tempResult0 = @this.tpmPresentValue;
      bool tempResult1 = obj.tpmPresentValue;
      int tempResult2 = (tempResult0 ? 1 : 0) - (tempResult1 ? 1 : 0);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      int tempResult3 = string.CompareOrdinal(@this.tpmSpecVersionValue, obj.tpmSpecVersionValue);
      if (tempResult3 < 0) {
        return tempResult3;
      }
      if (tempResult3 > 0) {
        return tempResult3;
      }
      int tempResult4 = string.CompareOrdinal(@this.tpmManufacturerValue, obj.tpmManufacturerValue);
      if (tempResult4 < 0) {
        return tempResult4;
      }
      if (tempResult4 > 0) {
        return tempResult4;
      }
      int tempResult5 = string.CompareOrdinal(@this.secureBootStateValue, obj.secureBootStateValue);
      if (tempResult5 < 0) {
        return tempResult5;
      }
      else {
        // The secure boot state result is passed on as n, so CompareIntStringBoolsA returns it if
        // it is positive.
        return ApiTypes.CompareIntStringBoolsA(@this, obj, tempResult5, null);
      }
    }

    /// <summary>
    /// Compares the unified-memory flag, then three megabyte counts, each by sign. For example,
    /// 4096 against 8192 MB gives 0 - 1 = -1. Equal counts fall through to the next field.
    /// </summary>
    internal static int CompareBoolsAndIntsA(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      bool tempResult = @this.isUnifiedMemoryValue;
      bool tempResult0 = obj.isUnifiedMemoryValue;
      int tempResult1 = (tempResult ? 1 : 0) - (tempResult0 ? 1 : 0);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = @this.pagefileConfiguredMbValue;
      int tempResult3 = obj.pagefileConfiguredMbValue;
      int tempResult4 = (tempResult2 > tempResult3 ? 1 : 0) - (tempResult2 < tempResult3 ? 1 : 0);
      if (tempResult4 < 0) {
        return tempResult4;
      }
      if (tempResult4 > 0) {
        return tempResult4;
      }
      int tempResult5 = @this.pagefileUsedPeakMbValue;
      int tempResult6 = obj.pagefileUsedPeakMbValue;
      int tempResult7 = (tempResult5 > tempResult6 ? 1 : 0) - (tempResult5 < tempResult6 ? 1 : 0);
      if (tempResult7 < 0) {
        return tempResult7;
      }
      if (tempResult7 > 0) {
        return tempResult7;
      }
      int tempResult8 = @this.swapTotalMbValue;
      int tempResult9 = obj.swapTotalMbValue;
      int tempResult10 = (tempResult8 > tempResult9 ? 1 : 0) - (tempResult8 < tempResult9 ? 1 : 0);
      if (tempResult10 < 0) {
        return tempResult10;
      }
      if (tempResult10 > 0) {
        return tempResult10;
      }
      else {
        // After the swap totals match, the chain moves to the boot and TPM fields in
        // CompareStringBoolStringsA.
        return ApiTypes.CompareStringBoolStringsA(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares performance and efficiency core counts numerically. It then compares the microcode
    /// revision and mitigation summary as plain strings.
    /// </summary>
    internal static int CompareIntsAndStringsA(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = @this.cpuPCoreCountValue;
      int tempResult0 = obj.cpuPCoreCountValue;
      int tempResult1 = (tempResult > tempResult0 ? 1 : 0) - (tempResult < tempResult0 ? 1 : 0);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = @this.cpuECoreCountValue;
      int tempResult3 = obj.cpuECoreCountValue;
      int tempResult4 = (tempResult2 > tempResult3 ? 1 : 0) - (tempResult2 < tempResult3 ? 1 : 0);
      if (tempResult4 < 0) {
        return tempResult4;
      }
      if (tempResult4 > 0) {
        return tempResult4;
      }
      // The microcode revision is ordered as text, not as a number. "0xF" sorts after "0x10"
      // because 'F' (0x46) is above '1' (0x31) at the first differing position.
      int tempResult5 = string.CompareOrdinal(@this.cpuMicrocodeRevisionValue, obj.cpuMicrocodeRevisionValue);
      if (tempResult5 < 0) {
        return tempResult5;
      }
      if (tempResult5 > 0) {
        return tempResult5;
      }
      int tempResult6 = string.CompareOrdinal(@this.cpuMitigationSummaryValue, obj.cpuMitigationSummaryValue);
      if (tempResult6 < 0) {
        return tempResult6;
      }
      if (tempResult6 > 0) {
        return tempResult6;
      }
      else {
        return ApiTypes.CompareBoolsAndIntsA(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares the three cache sizes in ascending level order, then the ISA feature list. A
    /// difference in L1 size decides the order before the larger caches are looked at.
    /// </summary>
    internal static int CompareIntsAndStringArray(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = @this.cpuCacheL1KbValue;
      int tempResult0 = obj.cpuCacheL1KbValue;
      int tempResult1 = (tempResult > tempResult0 ? 1 : 0) - (tempResult < tempResult0 ? 1 : 0);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = @this.cpuCacheL2KbValue;
      int tempResult3 = obj.cpuCacheL2KbValue;
      int tempResult4 = (tempResult2 > tempResult3 ? 1 : 0) - (tempResult2 < tempResult3 ? 1 : 0);
      if (tempResult4 < 0) {
        return tempResult4;
      }
      if (tempResult4 > 0) {
        return tempResult4;
      }
      int tempResult5 = @this.cpuCacheL3KbValue;
      int tempResult6 = obj.cpuCacheL3KbValue;
      int tempResult7 = (tempResult5 > tempResult6 ? 1 : 0) - (tempResult5 < tempResult6 ? 1 : 0);
      if (tempResult7 < 0) {
        return tempResult7;
      }
      if (tempResult7 > 0) {
        return tempResult7;
      }
      // F# generic comparison orders arrays by length first and only then element by element, with
      // strings ordinal. {"avx"} sorts before {"aes","avx"} because length 1 is less than 2, even
      // though "avx" is greater than "aes". The same features listed in a different order compare
      // unequal.
      int tempResult8 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, @this.cpuIsaFeaturesValue, obj.cpuIsaFeaturesValue);
      if (tempResult8 < 0) {
        return tempResult8;
      }
      if (tempResult8 > 0) {
        return tempResult8;
      }
      else {
        return ApiTypes.CompareIntsAndStringsA(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares two strings, then base and max rated clock speeds. The clocks are compared by sign,
    /// so 3200 against 3600 MHz gives -1.
    /// </summary>
    internal static int CompareStringsAndIntsB(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = string.CompareOrdinal(@this.vdiVendorValue, obj.vdiVendorValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = string.CompareOrdinal(@this.vdiConfidenceValue, obj.vdiConfidenceValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = @this.cpuBaseClockMhzValue;
      int tempResult2 = obj.cpuBaseClockMhzValue;
      int tempResult3 = (tempResult1 > tempResult2 ? 1 : 0) - (tempResult1 < tempResult2 ? 1 : 0);
      if (tempResult3 < 0) {
        return tempResult3;
      }
      if (tempResult3 > 0) {
        return tempResult3;
      }
      int tempResult4 = @this.cpuMaxRatedClockMhzValue;
      int tempResult5 = obj.cpuMaxRatedClockMhzValue;
      int tempResult6 = (tempResult4 > tempResult5 ? 1 : 0) - (tempResult4 < tempResult5 ? 1 : 0);
      if (tempResult6 < 0) {
        return tempResult6;
      }
      if (tempResult6 > 0) {
        return tempResult6;
      }
      else {
        // If the clocks match, the chain moves to the cache sizes and feature list.
        return ApiTypes.CompareIntsAndStringArray(@this, obj, null);
      }
    }

    /// <summary>
    /// n is the sku result from CompareBoolsAndStringsB. The method compares the NPU driver string,
    /// the optional virtual-machine flag and two string fields.
    /// </summary>
    internal static int CompareStringOptionalBoolStrings(SystemInfo @this, SystemInfo obj, int n, Unit unitVar)
    {
      if (n > 0) {
        return n;
      }
      int tempResult = string.CompareOrdinal(@this.npuDriverValue, obj.npuDriverValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      // An unknown virtual-machine state (None) sorts before both Some false and Some true. Some
      // false sorts before Some true.
      int tempResult0 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.isVirtualMachineValue, obj.isVirtualMachineValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = string.CompareOrdinal(@this.vmVendorValue, obj.vmVendorValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = string.CompareOrdinal(@this.vmConfidenceValue, obj.vmConfidenceValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // After both strings match, the chain continues with CompareStringsAndIntsB, with no n.
        return ApiTypes.CompareStringsAndIntsB(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares two flags by their 0/1 difference, then three strings ordinally. The sku result is
    /// checked only for negative before it is passed on.
    /// </summary>
    internal static int CompareBoolsAndStringsB(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      bool tempResult = @this.isOnDomainValue;
      bool tempResult0 = obj.isOnDomainValue;
      int tempResult1 = (tempResult ? 1 : 0) - (tempResult0 ? 1 : 0);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      bool tempResult2 = @this.isInstalledValue;
      bool tempResult3 = obj.isInstalledValue;
      int tempResult4 = (tempResult2 ? 1 : 0) - (tempResult3 ? 1 : 0);
      if (tempResult4 < 0) {
        return tempResult4;
      }
      if (tempResult4 > 0) {
        return tempResult4;
      }
      int tempResult5 = string.CompareOrdinal(@this.familyValue, obj.familyValue);
      if (tempResult5 < 0) {
        return tempResult5;
      }
      if (tempResult5 > 0) {
        return tempResult5;
      }
      int tempResult6 = string.CompareOrdinal(@this.productValue, obj.productValue);
      if (tempResult6 < 0) {
        return tempResult6;
      }
      if (tempResult6 > 0) {
        return tempResult6;
      }
      int tempResult7 = string.CompareOrdinal(@this.skuValue, obj.skuValue);
      if (tempResult7 < 0) {
        return tempResult7;
      }
      else {
        // sku's zero or positive result becomes n for CompareStringOptionalBoolStrings, which
        // returns it at once if it is positive.
        return ApiTypes.CompareStringOptionalBoolStrings(@this, obj, tempResult7, null);
      }
    }

    /// <summary>
    /// n is the typeValue result from CompareStringsOptionalStringsC. The method compares three
    /// strings, then the full adapter array.
    /// </summary>
    internal static int CompareStringsAndNetworkAdapters(SystemInfo @this, SystemInfo obj, int n, Unit unitVar)
    {
      if (n > 0) {
        return n;
      }
      int tempResult = string.CompareOrdinal(@this.performancePlanValue, obj.performancePlanValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = string.CompareOrdinal(@this.memoryTypeValue, obj.memoryTypeValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = string.CompareOrdinal(@this.networkAdapterValue, obj.networkAdapterValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      // The adapter array also compares by length first. A machine with fewer adapters sorts first
      // no matter what the adapters contain; only arrays of equal length are compared element by
      // element, using NetworkAdapter's own comparison.
      int tempResult2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ApiTypes.NetworkAdapter[]>(LanguagePrimitives.GenericComparer, @this.networkAdaptersValue, obj.networkAdaptersValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // With the adapters equal, the chain goes on to the flag-and-string fields in
        // CompareBoolsAndStringsB.
        return ApiTypes.CompareBoolsAndStringsB(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares DisplayText, the BIOS string, the optional BIOS date, the file system and
    /// typeValue. The last result is only checked for negative.
    /// </summary>
    internal static int CompareStringsOptionalStringsC(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
      int tempResult = string.CompareOrdinal(@this.DisplayText, obj.DisplayText);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = string.CompareOrdinal(@this.biosValue, obj.biosValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      // The BIOS date is optional text: None sorts first, and a Some value is compared ordinally,
      // not as a date.
      int tempResult1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.biosDateValue, obj.biosDateValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = string.CompareOrdinal(@this.fileSystemValue, obj.fileSystemValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      int tempResult3 = string.CompareOrdinal(@this.typeValue, obj.typeValue);
      if (tempResult3 < 0) {
        return tempResult3;
      }
      else {
        // typeValue's result travels on as n to CompareStringsAndNetworkAdapters.
        return ApiTypes.CompareStringsAndNetworkAdapters(@this, obj, tempResult3, null);
      }
    }

    /// <summary>
    /// n is an earlier result whose negative case the caller has already returned on. A positive n
    /// is returned unchanged, and zero goes on to compare the four summary text properties
    /// ordinally.
    /// </summary>
    internal static int CompareStringsF(SystemInfo @this, SystemInfo obj, int n, Unit unitVar)
    {
      if (n > 0) {
        return n;
      }
      int tempResult = string.CompareOrdinal(@this.ProcessorName, obj.ProcessorName);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = string.CompareOrdinal(@this.GraphicsName, obj.GraphicsName);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = string.CompareOrdinal(@this.MemoryText, obj.MemoryText);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = string.CompareOrdinal(@this.StorageText, obj.StorageText);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // From here the chain runs through every GenericComparer method in this class and ends in
        // CompareOptionalBoolsA.
        return ApiTypes.CompareStringsOptionalStringsC(@this, obj, null);
      }
    }

    /// <summary>
    /// Compares five optional fields using the IComparer supplied by the caller, not the fixed
    /// GenericComparer. This lets whoever calls in choose the comparer for these fields. The last
    /// comparison is returned as it stands, so this method ends its chain.
    /// </summary>
    internal static int CompareOptionalsWithComparer(IComparer comp, SystemInfo @this, SystemInfo objTemp, Unit unitVar)
    {
      int tempResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.alfEnabledValue, objTemp.alfEnabledValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      int tempResult0 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.alfStealthValue, objTemp.alfStealthValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      // The pending and failed patch counts are optional ints. None sorts before Some 0, so an
      // unknown count sorts before a known zero.
      int tempResult1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.patchesPendingCountValue, objTemp.patchesPendingCountValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.patchesFailedCountValue, objTemp.patchesFailedCountValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // Whatever sign this last comparison has is the final result. Zero means every field in
        // this method was equal.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.lastUpdateSuccessAtValue, objTemp.lastUpdateSuccessAtValue);
      }
    }

    /// <summary>
    /// n is zero or positive on entry, and a positive n is returned unchanged. comp is passed
    /// unchanged to each field comparison here and to CompareOptionalsWithComparer, so the same
    /// comparer governs all nine fields of these two methods.
    /// </summary>
    internal static int CompareOptionalsWithComparerAndOrder(IComparer comp, SystemInfo @this, SystemInfo objTemp, int n, Unit unitVar)
    {
      if (n > 0) {
        return n;
      }
      int tempResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.defenderTamperValue, objTemp.defenderTamperValue);
      if (tempResult < 0) {
        return tempResult;
      }
      if (tempResult > 0) {
        return tempResult;
      }
      // The last scan value is optional text. F# generic comparison orders it ordinally, with None
      // first, not by time.
      int tempResult0 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.defenderLastScanValue, objTemp.defenderLastScanValue);
      if (tempResult0 < 0) {
        return tempResult0;
      }
      if (tempResult0 > 0) {
        return tempResult0;
      }
      int tempResult1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.defenderActiveThreatsValue, objTemp.defenderActiveThreatsValue);
      if (tempResult1 < 0) {
        return tempResult1;
      }
      if (tempResult1 > 0) {
        return tempResult1;
      }
      int tempResult2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.cfaEnabledValue, objTemp.cfaEnabledValue);
      if (tempResult2 < 0) {
        return tempResult2;
      }
      if (tempResult2 > 0) {
        return tempResult2;
      }
      else {
        // All four fields are equal here, so the chain continues with the update and patch fields,
        // passing the same comp along.
        return ApiTypes.CompareOptionalsWithComparer(comp, @this, objTemp, null);
      }
    }
  }
}
