/*
 * Implements field-by-field ordering, equality and hashing for the DefenderStatus,
 * EndpointSecurity, MacSecurity and SystemInfo records, using F# generic comparison on mostly
 * optional fields. Each comparison walks fields in a fixed order and returns the first nonzero
 * result, so field order sets the sort priority. The orderings for EndpointSecurity and SystemInfo
 * are split across methods that hand off to each other. SystemInfo runs Primitives, then
 * WithAdapters, then Chained, then CompareSystemInfo. EndpointSecurity runs Chained, then
 * WithComparer. The Unit parameters carry no data, and callers here pass null for them.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;

namespace Renvato;

public static partial class InfoTypes
{
    /// <summary>
    /// Orders two DefenderStatus values by tamperProtected, lastQuickScan, lastFullScan,
    /// activeThreats and signatureAgeDays, in that order, using the supplied comparer for each
    /// optional field. Under F# option comparison None sorts before Some, so a status with no quick
    /// scan time orders first when tamperProtected ties.
    /// </summary>
    internal static int CompareDefenderStatusWithComparer(IComparer comp, DefenderStatus @this, DefenderStatus objTemp, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.tamperProtected, objTemp.tamperProtected);
        if (num != 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(comp, @this.lastQuickScan, objTemp.lastQuickScan);
        if (num2 != 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(comp, @this.lastFullScan, objTemp.lastFullScan);
        if (num3 != 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.activeThreats, objTemp.activeThreats);
        if (num4 != 0)
        {
            return num4;
        }
        // This is the last tiebreaker: a result of 0 means the two statuses match on all five
        // fields.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.signatureAgeDays, objTemp.signatureAgeDays);
    }

    /// <summary>
    /// Uses F#'s generic comparer and covers only the five fields in
    /// CompareEndpointSecurityWithComparer, not the firewall profiles, UAC level or product fields.
    /// </summary>
    internal static int CompareEndpointSecurity(EndpointSecurity @this, EndpointSecurity obj, Unit unitVar)
    {
        return CompareEndpointSecurityWithComparer(LanguagePrimitives.GenericComparer, @this, obj, null);
    }

    /// <summary>
    /// Default-comparer form of the chained ordering, which checks the firewall profiles and UAC
    /// level before the remaining five fields.
    /// </summary>
    internal static int CompareEndpointSecurityChained(EndpointSecurity @this, EndpointSecurity obj, int priorResult, Unit unitVar)
    {
        return CompareEndpointSecurityChainedWithComparer(LanguagePrimitives.GenericComparer, @this, obj, priorResult, null);
    }

    /// <summary>
    /// Compares the SmartScreen modes, Defender status, ASR summary and Controlled Folder Access,
    /// in that order. This method is also the tail of CompareEndpointSecurityChainedWithComparer,
    /// so changing it changes both orderings.
    /// </summary>
    internal static int CompareEndpointSecurityWithComparer(IComparer comp, EndpointSecurity @this, EndpointSecurity objTemp, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ShellSmartScreenMode, objTemp.ShellSmartScreenMode);
        if (num != 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.EdgeSmartScreenMode, objTemp.EdgeSmartScreenMode);
        if (num2 != 0)
        {
            return num2;
        }
        // Two present Defender statuses are compared as whole records through comp, while None
        // orders before any present status.
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DefenderStatus>>(comp, @this.defender, objTemp.defender);
        if (num3 != 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.AsrSummary, objTemp.AsrSummary);
        if (num4 != 0)
        {
            return num4;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.ControlledFolderAccessEnabled, objTemp.ControlledFolderAccessEnabled);
    }

    /// <summary>
    /// Continues an ordering that a caller has already started. A positive priorResult is returned
    /// unchanged; zero or negative lets the comparison go on through the domain, private and public
    /// firewall profiles and the UAC level, then the five fields of
    /// CompareEndpointSecurityWithComparer. For example, a priorResult of 1 returns 1 at once. With
    /// 0, equal FirewallDomain values and differing FirewallPrivate values, the FirewallPrivate
    /// comparison decides.
    /// </summary>
    internal static int CompareEndpointSecurityChainedWithComparer(IComparer comp, EndpointSecurity @this, EndpointSecurity objTemp, int priorResult, Unit unitVar)
    {
        if (priorResult > 0)
        {
            return priorResult;
        }
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallDomain, objTemp.FirewallDomain);
        if (num != 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallPrivate, objTemp.FirewallPrivate);
        if (num2 != 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallPublic, objTemp.FirewallPublic);
        if (num3 != 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.UacLevel, objTemp.UacLevel);
        if (num4 != 0)
        {
            return num4;
        }
        // All four firewall and UAC fields tie, so the result falls to the remaining five fields.
        return CompareEndpointSecurityWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Folds twelve field hashes into one value. It starts from 0 and visits fields from
    /// ControlledFolderAccessEnabled through AntiVirus. Reordering these calls or changing Combine
    /// changes every hash produced.
    /// </summary>
    internal static int HashEndpointSecurityWithComparer(IEqualityComparer comp, EndpointSecurity @this, Unit unitVar)
    {
        // Mixes one field hash into the running value: the constant, plus the value, plus the hash
        // shifted left 6, plus the hash shifted right 2 (an arithmetic shift that keeps the sign).
        // Overflow wraps, because C# integer arithmetic is unchecked by default. From hash 0 and
        // value 5 it gives -1640531527 + 5 + 0 = -1640531522.
        static int Combine(int hash, int value) => -1640531527 + (value + ((hash << 6) + (hash >> 2)));

        int num = 0;
        // Starting from 0, both shifts contribute nothing, so this first step yields the constant
        // plus this field's hash.
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.ControlledFolderAccessEnabled));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.AsrSummary));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DefenderStatus>>(comp, @this.defender));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.EdgeSmartScreenMode));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ShellSmartScreenMode));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.UacLevel));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallPublic));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallPrivate));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallDomain));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SecurityCenterProduct>>(comp, @this.firewallProduct));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SecurityCenterProduct>>(comp, @this.AntiSpyware));
        num = Combine(num, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SecurityCenterProduct>>(comp, @this.AntiVirus));
        return num;
    }

    /// <summary>
    /// Checks eight fields with the supplied equality comparer and stops at the first mismatch,
    /// because &amp;&amp; short-circuits. FirewallDomain and the three product fields are not part
    /// of this check.
    /// </summary>
    internal static bool EqualEndpointSecurityWithComparer(EndpointSecurity @this, EndpointSecurity obj, IEqualityComparer comp, Unit unitVar)
    {
        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallPrivate, obj.FirewallPrivate)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FirewallProfileState>>(comp, @this.FirewallPublic, obj.FirewallPublic)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.UacLevel, obj.UacLevel)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ShellSmartScreenMode, obj.ShellSmartScreenMode)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.EdgeSmartScreenMode, obj.EdgeSmartScreenMode)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<DefenderStatus>>(comp, @this.defender, obj.defender)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.AsrSummary, obj.AsrSummary)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.ControlledFolderAccessEnabled, obj.ControlledFolderAccessEnabled);
    }

    /// <summary>
    /// Uses F#'s equivalence-relation equality instead of a passed comparer, so any NaN in nested
    /// floating-point data counts as equal to itself. It checks ten fields, including
    /// FirewallDomain and firewallProduct but not AntiSpyware or AntiVirus, and stops at the first
    /// mismatch.
    /// </summary>
    internal static bool EqualEndpointSecurity(EndpointSecurity @this, EndpointSecurity obj, Unit unitVar)
    {
        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SecurityCenterProduct>>(@this.firewallProduct, obj.firewallProduct)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FirewallProfileState>>(@this.FirewallDomain, obj.FirewallDomain)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FirewallProfileState>>(@this.FirewallPrivate, obj.FirewallPrivate)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FirewallProfileState>>(@this.FirewallPublic, obj.FirewallPublic)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.UacLevel, obj.UacLevel)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.ShellSmartScreenMode, obj.ShellSmartScreenMode)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.EdgeSmartScreenMode, obj.EdgeSmartScreenMode)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DefenderStatus>>(@this.defender, obj.defender)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.AsrSummary, obj.AsrSummary)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(@this.ControlledFolderAccessEnabled, obj.ControlledFolderAccessEnabled);
    }

    /// <summary>
    /// Orders MacSecurity with F#'s generic comparer by delegating to
    /// CompareMacSecurityWithComparer.
    /// </summary>
    internal static int CompareMacSecurity(MacSecurity @this, MacSecurity obj, Unit unitVar)
    {
        return CompareMacSecurityWithComparer(LanguagePrimitives.GenericComparer, @this, obj, null);
    }

    /// <summary>
    /// Compares Gatekeeper status, SIP status, XprotectBuild, firewall state and stealth state, in
    /// that order. XprotectBuild is an optional string, so F# orders it ordinally as text rather
    /// than as a number, and "10" sorts before "9".
    /// </summary>
    internal static int CompareMacSecurityWithComparer(IComparer comp, MacSecurity @this, MacSecurity objTemp, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.GatekeeperStatus, objTemp.GatekeeperStatus);
        if (num != 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.SipStatus, objTemp.SipStatus);
        if (num2 != 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.XprotectBuild, objTemp.XprotectBuild);
        if (num3 != 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.FirewallOn, objTemp.FirewallOn);
        if (num4 != 0)
        {
            return num4;
        }
        // For bool options the order is None, then Some false, then Some true. When everything
        // else ties, stealth off therefore orders before stealth on.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, @this.FirewallStealthOn, objTemp.FirewallStealthOn);
    }

    /// <summary>
    /// Final stage of the SystemInfo ordering: virtualization, VDI session, storage type, GPU
    /// memory size and GPU count, all compared with F#'s generic comparer. A 0 here means every
    /// field checked across the whole chain tied.
    /// </summary>
    internal static int CompareSystemInfo(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
        IComparer comp = LanguagePrimitives.GenericComparer;
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VirtualizationInfo>>(comp, @this.virtualization, obj.virtualization);
        if (num != 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VirtualizationTypes.VdiSessionInfo>>(comp, @this.vdiSession, obj.vdiSession);
        if (num2 != 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.storageType, obj.storageType);
        if (num3 != 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.gpuMemorySize, obj.gpuMemorySize);
        if (num4 != 0)
        {
            return num4;
        }
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.gpuCount, obj.gpuCount);
    }

    /// <summary>
    /// Third stage of the SystemInfo ordering. A positive priorResult is returned unchanged.
    /// Otherwise OS details, memory, patch digest and RsrState are compared before the comparison
    /// falls through to CompareSystemInfo. CompareSystemInfoWithAdapters only passes zero or
    /// positive values here, because it returns negative results itself.
    /// </summary>
    internal static int CompareSystemInfoChained(SystemInfo @this, SystemInfo obj, int priorResult, Unit unitVar)
    {
        if (priorResult > 0)
        {
            return priorResult;
        }
        IComparer comp = LanguagePrimitives.GenericComparer;
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<OsExtended>>(comp, @this.osExtended, obj.osExtended);
        if (num != 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MemoryInfo>>(comp, @this.memoryInfo, obj.memoryInfo);
        if (num2 != 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<PatchesDigest>>(comp, @this.patchesDigest, obj.patchesDigest);
        if (num3 != 0)
        {
            return num3;
        }
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.RsrState, obj.RsrState);
        if (num4 != 0)
        {
            return num4;
        }
        return CompareSystemInfo(@this, obj, null);
    }

    /// <summary>
    /// Second stage of the SystemInfo ordering: network adapters, diagnostics, boot integrity,
    /// endpoint security and Mac security, followed by the chained stage.
    /// </summary>
    internal static int CompareSystemInfoWithAdapters(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
        IComparer comp = LanguagePrimitives.GenericComparer;
        FSharpList<NetworkAdapter> adapters = @this.networkAdapters;
        FSharpList<NetworkAdapter> otherAdapters = obj.networkAdapters;
        // F# lists compare element by element with comp, and the first differing adapter decides.
        // When one list is a prefix of the other, the shorter list orders first.
        int num = adapters.CompareTo(otherAdapters, comp);
        if (num != 0)
        {
            return num;
        }
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Diagnostics>>(comp, @this.diagnostics, obj.diagnostics);
        if (num2 != 0)
        {
            return num2;
        }
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<BootIntegrity>>(comp, @this.bootIntegrity, obj.bootIntegrity);
        if (num3 != 0)
        {
            return num3;
        }
        // Present EndpointSecurity values are compared as whole records through the generic
        // comparer, so their own comparison decides which of their fields count.
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<EndpointSecurity>>(comp, @this.endpointSecurity, obj.endpointSecurity);
        if (num4 != 0)
        {
            return num4;
        }
        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<MacSecurity>>(comp, @this.macSecurity, obj.macSecurity);
        // A negative Mac result returns here. Zero or positive goes to the chained stage, which
        // returns a positive value at once and continues only on zero. For example, num5 = 1 comes
        // back as 1, while num5 = 0 moves on to osExtended.
        if (num5 < 0)
        {
            return num5;
        }
        return CompareSystemInfoChained(@this, obj, num5, null);
    }

    /// <summary>
    /// First stage and widest entry point of the SystemInfo ordering. It compares ECC support with
    /// the generic comparer, then the pagefile and swap sizes with each field type's own CompareTo,
    /// then hands off to the adapter stage.
    /// </summary>
    internal static int CompareSystemInfoPrimitives(SystemInfo @this, SystemInfo obj, Unit unitVar)
    {
        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, @this.eccSupported, obj.eccSupported);
        if (num != 0)
        {
            return num;
        }
        int num2 = @this.PagefileConfiguredMb.CompareTo(obj.PagefileConfiguredMb);
        if (num2 != 0)
        {
            return num2;
        }
        int num3 = @this.PagefileUsedPeakMb.CompareTo(obj.PagefileUsedPeakMb);
        if (num3 != 0)
        {
            return num3;
        }
        int num4 = @this.SwapTotalMb.CompareTo(obj.SwapTotalMb);
        if (num4 != 0)
        {
            return num4;
        }
        // All primitive fields tie, so ordering moves to the adapter stage, which goes on to the
        // chained and final stages.
        return CompareSystemInfoWithAdapters(@this, obj, null);
    }
}
