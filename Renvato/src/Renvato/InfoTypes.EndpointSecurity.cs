/*
 * Provides structural equality, ordering, hashing and text formatting for three record-like types:
 * the Diagnostics partial class, EndpointSecurity with twelve optional fields, and
 * FirewallProfileState with five. Ordering compares fields in declaration order and stops at the
 * first non-zero result; later fields are handed to shared helper routines. Equality has two
 * paths: one takes a caller-supplied IEqualityComparer (IStructuralEquatable), and one uses F# ER
 * semantics (IEquatable and Equals(object)). The comparer-less GetHashCode and CompareTo overloads
 * pass the F# generic comparers into the comparer-taking versions.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using HashCompare = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato;

public static partial class InfoTypes
{
    public sealed partial class Diagnostics : IEquatable<Diagnostics>, IStructuralEquatable, IComparable<Diagnostics>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// A null argument ranks below this instance, giving 1. firstNote and npuDriver return on
        /// any difference. For fileSystem only a negative result returns here; a zero or positive
        /// result goes to CompareDiagnosticsOpeningWithComparer together with the same comparer,
        /// and that helper decides the final value.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (Diagnostics)obj;
            if (other == null)
            {
                return 1;
            }

            int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, firstNote, other.firstNote);
            if (result != 0)
            {
                return result;
            }

            result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, npuDriver, other.npuDriver);
            if (result != 0)
            {
                return result;
            }

            result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, fileSystem, other.fileSystem);
            if (result < 0)
            {
                return result;
            }

            return CompareDiagnosticsOpeningWithComparer(comp, this, other, result, null);
        }

        /// <summary>
        /// The whole hash comes from HashDiagnostics, so it depends on the fields that helper mixes
        /// and on the comparer passed in.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return HashDiagnostics(comp, this, null);
        }

        public override int GetHashCode()
        {
            // Uses F# GenericEqualityComparer, so this default hash is the comparer-based hash
            // under that comparer.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits, so EqualsDiagnosticsLeadFields runs only after
        /// firstNote, npuDriver, fileSystem, Bios and BiosDate all match under the given comparer.
        /// </summary>
        public bool Equals(Diagnostics obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }

            return HashCompare.GenericEqualityWithComparerIntrinsic(comp, firstNote, obj.firstNote)
                && HashCompare.GenericEqualityWithComparerIntrinsic(comp, npuDriver, obj.npuDriver)
                && HashCompare.GenericEqualityWithComparerIntrinsic(comp, fileSystem, obj.fileSystem)
                && HashCompare.GenericEqualityWithComparerIntrinsic(comp, Bios, obj.Bios)
                && HashCompare.GenericEqualityWithComparerIntrinsic(comp, BiosDate, obj.BiosDate)
                && EqualsDiagnosticsLeadFields(this, obj, comp, null);
        }

        /// <summary>
        /// A null or non-Diagnostics argument fails the type pattern and yields false without
        /// calling the typed overload.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is Diagnostics other && Equals(other, comp);
        }

        /// <summary>
        /// The ER intrinsic treats equality as an equivalence relation, so a NaN nested in a field
        /// equals itself here but may not under the comparer path. Only two fields are checked
        /// inline before the helper.
        /// </summary>
        public bool Equals(Diagnostics obj)
        {
            if (obj == null)
            {
                return false;
            }

            return HashCompare.GenericEqualityERIntrinsic(firstNote, obj.firstNote)
                && HashCompare.GenericEqualityERIntrinsic(npuDriver, obj.npuDriver)
                && EqualsDiagnosticsNullableLeadFields(this, obj, null);
        }

        public override bool Equals(object obj)
        {
            return obj is Diagnostics other && Equals(other);
        }
    }

    /// <summary>
    /// Every field is set once by the constructor and read through a matching property; the fields
    /// are internal, so code in the same assembly can still write them.
    /// </summary>
    [Serializable]
    public sealed class EndpointSecurity : IEquatable<EndpointSecurity>, IStructuralEquatable, IComparable<EndpointSecurity>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// These are F# options, where None is represented as null at runtime. The F# generic
        /// comparison and equality calls below handle that null, and under generic comparison None
        /// orders before any Some.
        /// </summary>
        internal FSharpOption<SecurityCenterProduct> antiVirus;
        internal FSharpOption<SecurityCenterProduct> antiSpyware;
        internal FSharpOption<SecurityCenterProduct> firewallProduct;
        internal FSharpOption<FirewallProfileState> firewallDomain;
        internal FSharpOption<FirewallProfileState> firewallPrivate;
        internal FSharpOption<FirewallProfileState> firewallPublic;
        internal FSharpOption<string> uacLevel;
        internal FSharpOption<string> shellSmartScreenMode;
        internal FSharpOption<string> edgeSmartScreenMode;
        internal FSharpOption<DefenderStatus> defender;
        internal FSharpOption<string> asrSummary;
        internal FSharpOption<bool> controlledFolderAccessEnabled;

        /// <summary>
        /// Arguments are stored unchanged, with no validation; passing null stores None.
        /// </summary>
        public EndpointSecurity(
            FSharpOption<SecurityCenterProduct> antiVirus,
            FSharpOption<SecurityCenterProduct> antiSpyware,
            FSharpOption<SecurityCenterProduct> firewallProduct,
            FSharpOption<FirewallProfileState> firewallDomain,
            FSharpOption<FirewallProfileState> firewallPrivate,
            FSharpOption<FirewallProfileState> firewallPublic,
            FSharpOption<string> uacLevel,
            FSharpOption<string> shellSmartScreenMode,
            FSharpOption<string> edgeSmartScreenMode,
            FSharpOption<DefenderStatus> defender,
            FSharpOption<string> asrSummary,
            FSharpOption<bool> controlledFolderAccessEnabled)
        {
            this.antiVirus = antiVirus;
            this.antiSpyware = antiSpyware;
            this.firewallProduct = firewallProduct;
            this.firewallDomain = firewallDomain;
            this.firewallPrivate = firewallPrivate;
            this.firewallPublic = firewallPublic;
            this.uacLevel = uacLevel;
            this.shellSmartScreenMode = shellSmartScreenMode;
            this.edgeSmartScreenMode = edgeSmartScreenMode;
            this.defender = defender;
            this.asrSummary = asrSummary;
            this.controlledFolderAccessEnabled = controlledFolderAccessEnabled;
        }

        public FSharpOption<SecurityCenterProduct> AntiVirus => antiVirus;

        public FSharpOption<SecurityCenterProduct> AntiSpyware => antiSpyware;

        public FSharpOption<SecurityCenterProduct> FirewallProduct => firewallProduct;

        public FSharpOption<FirewallProfileState> FirewallDomain => firewallDomain;

        public FSharpOption<FirewallProfileState> FirewallPrivate => firewallPrivate;

        public FSharpOption<FirewallProfileState> FirewallPublic => firewallPublic;

        public FSharpOption<string> UacLevel => uacLevel;

        public FSharpOption<string> ShellSmartScreenMode => shellSmartScreenMode;

        public FSharpOption<string> EdgeSmartScreenMode => edgeSmartScreenMode;

        public FSharpOption<DefenderStatus> Defender => defender;

        public FSharpOption<string> AsrSummary => asrSummary;

        public FSharpOption<bool> ControlledFolderAccessEnabled => controlledFolderAccessEnabled;

        public override string ToString()
        {
            // The printf format string comes from ResourceDecoder by a numeric id. The same id is
            // used in FirewallProfileState.ToString.
            var format = new PrintfFormat<FSharpFunc<EndpointSecurity, string>, Unit, string, string, EndpointSecurity>(
                ResourceDecoder.LookupString(-1293266506));
            // The format is applied to this instance, and the result of the partially applied
            // printf function is the string.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EndpointSecurity, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Uses F# GenericComparer. For example, if this.antiVirus is None and obj.antiVirus is
        /// Some, the first comparison is negative and is returned at once. For firewallProduct a
        /// zero or positive result is passed to CompareEndpointSecurityChained, which produces the
        /// final answer.
        /// </summary>
        public int CompareTo(EndpointSecurity obj)
        {
            if (obj == null)
            {
                return 1;
            }

            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, antiVirus, obj.antiVirus);
            if (result != 0)
            {
                return result;
            }

            result = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, antiSpyware, obj.antiSpyware);
            if (result != 0)
            {
                return result;
            }

            result = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, firewallProduct, obj.firewallProduct);
            if (result < 0)
            {
                return result;
            }

            return CompareEndpointSecurityChained(this, obj, result, null);
        }

        public int CompareTo(object obj)
        {
            // A null object casts to null and yields 1; an object of another type makes the cast
            // throw InvalidCastException.
            return CompareTo((EndpointSecurity)obj);
        }

        /// <summary>
        /// Same field order and early-return rules as CompareTo(EndpointSecurity), but every step
        /// uses the caller's comparer, which is also passed to
        /// CompareEndpointSecurityChainedWithComparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (EndpointSecurity)obj;
            if (other == null)
            {
                return 1;
            }

            int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, antiVirus, other.antiVirus);
            if (result != 0)
            {
                return result;
            }

            result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, antiSpyware, other.antiSpyware);
            if (result != 0)
            {
                return result;
            }

            result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, firewallProduct, other.firewallProduct);
            if (result < 0)
            {
                return result;
            }

            return CompareEndpointSecurityChainedWithComparer(comp, this, other, result, null);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // The hash is computed entirely by HashEndpointSecurityWithComparer using the supplied
            // comparer.
            return HashEndpointSecurityWithComparer(comp, this, null);
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(EndpointSecurity obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }

            // Four fields are compared inline. EqualEndpointSecurityWithComparer is reached only
            // if all four match, and it receives the comparer.
            return HashCompare.GenericEqualityWithComparerIntrinsic(comp, antiVirus, obj.antiVirus)
                && HashCompare.GenericEqualityWithComparerIntrinsic(comp, antiSpyware, obj.antiSpyware)
                && HashCompare.GenericEqualityWithComparerIntrinsic(comp, firewallProduct, obj.firewallProduct)
                && HashCompare.GenericEqualityWithComparerIntrinsic(comp, firewallDomain, obj.firewallDomain)
                && EqualEndpointSecurityWithComparer(this, obj, comp, null);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return obj is EndpointSecurity other && Equals(other, comp);
        }

        public bool Equals(EndpointSecurity obj)
        {
            if (obj == null)
            {
                return false;
            }

            // ER path: only antiVirus and antiSpyware are compared inline; EqualEndpointSecurity
            // handles the rest without a comparer argument.
            return HashCompare.GenericEqualityERIntrinsic(antiVirus, obj.antiVirus)
                && HashCompare.GenericEqualityERIntrinsic(antiSpyware, obj.antiSpyware)
                && EqualEndpointSecurity(this, obj, null);
        }

        public override bool Equals(object obj)
        {
            // A null or differently typed object gives false.
            return obj is EndpointSecurity other && Equals(other);
        }
    }

    [Serializable]
    public sealed partial class FirewallProfileState : IEquatable<FirewallProfileState>, IStructuralEquatable, IComparable<FirewallProfileState>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Optional firewall settings; None (null) marks an absent value and takes part in
        /// comparison and hashing like any other value.
        /// </summary>
        internal FSharpOption<bool> enabled;
        internal FSharpOption<string> defaultInboundAction;
        internal FSharpOption<string> defaultOutboundAction;
        internal FSharpOption<bool> LogDropped;
        internal FSharpOption<bool> NotifyOnBlock;

        /// <summary>
        /// logAllowed is stored in the field LogDropped and logBlocked in NotifyOnBlock. The
        /// properties LogAllowed and LogBlocked read them back from those fields, and the hash uses
        /// the same fields.
        /// </summary>
        public FirewallProfileState(
            FSharpOption<bool> enabled,
            FSharpOption<string> defaultInboundAction,
            FSharpOption<string> defaultOutboundAction,
            FSharpOption<bool> logAllowed,
            FSharpOption<bool> logBlocked)
        {
            this.enabled = enabled;
            this.defaultInboundAction = defaultInboundAction;
            this.defaultOutboundAction = defaultOutboundAction;
            LogDropped = logAllowed;
            NotifyOnBlock = logBlocked;
        }

        public FSharpOption<bool> Enabled => enabled;

        public FSharpOption<string> DefaultInboundAction => defaultInboundAction;

        public FSharpOption<string> DefaultOutboundAction => defaultOutboundAction;

        public FSharpOption<bool> LogAllowed => LogDropped;

        public FSharpOption<bool> LogBlocked => NotifyOnBlock;

        public override string ToString()
        {
            var format = new PrintfFormat<FSharpFunc<FirewallProfileState, string>, Unit, string, string, FirewallProfileState>(
                ResourceDecoder.LookupString(-1293266506));
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FirewallProfileState, string>>(format).Invoke(this);
        }

        public int CompareTo(FirewallProfileState obj)
        {
            if (obj == null)
            {
                return 1;
            }

            // Only the null check is done here; CompareFirewallProfiles decides the field order
            // and result.
            return CompareFirewallProfiles(this, obj, null);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((FirewallProfileState)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // A null object yields 1, and other types make the cast throw. The comparison is
            // delegated with the caller's comparer.
            var other = (FirewallProfileState)obj;
            if (other == null)
            {
                return 1;
            }

            return CompareFirewallProfilesWithComparer(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // unchecked lets the shifts and additions wrap around on int overflow instead of
            // throwing, so large field hashes cannot fail the call.
            unchecked
            {
                int hash = 0;
                // Fields are mixed in reverse declaration order, from NotifyOnBlock to enabled.
                // Each step adds the field hash, the previous hash shifted left by 6, the previous
                // hash shifted right by 2 (arithmetic, since int), and a fixed constant. For
                // example, a previous hash of 4 contributes 256 + 1 = 257.
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, NotifyOnBlock) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, LogDropped) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, defaultOutboundAction) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, defaultInboundAction) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, enabled) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
        }
    }
}
