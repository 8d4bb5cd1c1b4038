/*
 * Maps a device or product identifier to a warranty OEM case by matching it against an ordered
 * list of fingerprint pairs taken from OemWarrantyLookup. FindWarrantyOem unwraps the optional
 * identifier, then walks Fingerprints with TryPick using a PrefixMatcher that holds the
 * identifier. The matcher calls HasPrefixIgnoreCase to test whether the identifier starts with
 * each fingerprint. The first pair that matches supplies the result, so list order decides ties.
 * WarrantyOem is a three-case union whose equality, ordering and hashing all depend only on its
 * integer tag.
 */
using Microsoft.FSharp.Core;

namespace Renvato.Warranty;

[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class OemFingerprints
{
    /// <summary>
    /// Returns true only when both strings are non-null and value begins with prefix under ordinal
    /// case-insensitive comparison, so a null on either side counts as no match rather than
    /// throwing.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    internal static bool HasPrefixIgnoreCase(string? value, string? prefix)
    {
        if ((value != null) && (prefix != null))
        {
            return value.StartsWith(prefix, global::System.StringComparison.OrdinalIgnoreCase);
        }

        return false;
    }

    /// <summary>
    /// Reads the ordered (fingerprint, OEM) pair list from OemWarrantyLookup on every access;
    /// FindWarrantyOem scans it front to back.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<string, global::Renvato.Warranty.OemFingerprints.WarrantyOem>> Fingerprints => OemWarrantyLookup.OemWarrantyFingerprints;

    /// <summary>
    /// A null option is F#'s None, and an empty identifier is also treated as no match; both return
    /// None. Otherwise the identifier is tested against each fingerprint in list order and the
    /// first hit wins. For example, "ABC123" matches a fingerprint "abc" because the comparison
    /// ignores case.
    /// </summary>
    public static FSharpOption<global::Renvato.Warranty.OemFingerprints.WarrantyOem>? FindWarrantyOem(FSharpOption<string>? identifier)
    {
        if (identifier != null)
        {
            FSharpOption<string> some = identifier;
            string value = some.Value;
            if ((value != null) && (value.Length > 0))
            {
                // Despite its name, this variable holds the whole identifier; PrefixMatcher uses
                // it as the longer string and each fingerprint as the prefix.
                string prefix = some.Value;
                // TryPick stops at the first pair whose matcher returns Some. If a short
                // fingerprint sits before a longer one that also matches, the short one's OEM is
                // returned.
                return global::Microsoft.FSharp.Collections.ListModule.TryPick<global::System.Tuple<string, global::Renvato.Warranty.OemFingerprints.WarrantyOem>, global::Renvato.Warranty.OemFingerprints.WarrantyOem>(new global::Renvato.Warranty.OemFingerprints.PrefixMatcher(prefix)!, Fingerprints);
            }
        }
        return null;
    }

    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public sealed class WarrantyOem : global::System.IEquatable<global::Renvato.Warranty.OemFingerprints.WarrantyOem>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.Warranty.OemFingerprints.WarrantyOem>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Case number shared by Tags, the Is* properties, comparison and hashing: 0 is Unknown, 1
        /// is Vendor, 2 is Partner.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Each case has one shared instance, and the static Unknown, Vendor and Partner properties
        /// hand these out.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::Renvato.Warranty.OemFingerprints.WarrantyOem UnknownInstance = new global::Renvato.Warranty.OemFingerprints.WarrantyOem(0);

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::Renvato.Warranty.OemFingerprints.WarrantyOem VendorInstance =
            new global::Renvato.Warranty.OemFingerprints.WarrantyOem(1);

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly global::Renvato.Warranty.OemFingerprints.WarrantyOem PartnerInstance =
            new global::Renvato.Warranty.OemFingerprints.WarrantyOem(2);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.Warranty.OemFingerprints.WarrantyOem))]
        internal WarrantyOem(int tag) { this._tag = tag; }

        /// <summary>
        /// Constants equal to the _tag values, so callers can switch on Tag.
        /// </summary>
        public static class Tags
        {
            public const int Unknown = 0;
            public const int Vendor = 1;
            public const int Partner = 2;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static global::Renvato.Warranty.OemFingerprints.WarrantyOem Unknown => UnknownInstance;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsUnknown => _tag == 0;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static global::Renvato.Warranty.OemFingerprints.WarrantyOem Vendor => VendorInstance;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsVendor => _tag == 1;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        public static global::Renvato.Warranty.OemFingerprints.WarrantyOem Partner => PartnerInstance;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsPartner => _tag == 2;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag => _tag;

        /// <summary>
        /// Builds the debugger text by applying a format string fetched from ResourceDecoder to
        /// this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Runtime.CompilerServices.SpecialName]
        internal object __DebugDisplay() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Warranty.OemFingerprints.WarrantyOem, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);

        /// <summary>
        /// Formats this instance with a format string obtained from ResourceDecoder rather than
        /// written inline.
        /// </summary>
        public override string ToString() => global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.Warranty.OemFingerprints.WarrantyOem, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.Warranty.OemFingerprints.WarrantyOem>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

        /// <summary>
        /// Orders cases by tag, so Unknown &lt; Vendor &lt; Partner. For Partner compared with
        /// Unknown, the result is 2 - 0 = 2. A null argument sorts below any instance, so the
        /// method returns 1.
        /// </summary>
        public int CompareTo(global::Renvato.Warranty.OemFingerprints.WarrantyOem obj)
        {
            // Reference check; because each case is a shared singleton, comparing a case with
            // itself usually ends here.
            if (this == obj)
            {
                return 0;
            }
            else
            {
                if (obj == null)
                {
                    return 1;
                }
                int thisTag = this._tag;
                int otherTag = obj._tag;
                if (thisTag == otherTag)
                {
                    return 0;
                }

                return thisTag - otherTag;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for an object of another type. A null cast
        /// yields null, which then compares as 1.
        /// </summary>
        public int CompareTo(object obj) => this.CompareTo((global::Renvato.Warranty.OemFingerprints.WarrantyOem)obj);

        /// <summary>
        /// Ignores comp and applies the same tag ordering as the typed overload, so both paths sort
        /// identically.
        /// </summary>
        public int CompareTo(
          object obj,
          global::System.Collections.IComparer comp)
        {
            global::Renvato.Warranty.OemFingerprints.WarrantyOem other = (global::Renvato.Warranty.OemFingerprints.WarrantyOem)obj;
            if (this == other)
            {
                return 0;
            }
            if (other == null)
            {
                return 1;
            }
            int thisTag = this._tag;
            int otherTag = other._tag;
            if (thisTag == otherTag)
            {
                return 0;
            }

            return thisTag - otherTag;
        }

        /// <summary>
        /// The hash is the tag itself, so equal cases hash alike and the three cases hash to 0, 1
        /// and 2.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            return this._tag;
        }

        /// <summary>
        /// Routes through the comparer overload so both hash paths give the same value.
        /// </summary>
        public sealed override int GetHashCode() => this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

        /// <summary>
        /// Equality depends only on the tags, and comp is not consulted.
        /// </summary>
        public bool EqualsByComparer(global::Renvato.Warranty.OemFingerprints.WarrantyOem obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = this._tag;
                    int otherTag = obj._tag;
                    return thisTag == otherTag;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Any object that is not a WarrantyOem, including null, is unequal.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) => (obj is global::Renvato.Warranty.OemFingerprints.WarrantyOem other) && this.EqualsByComparer(other, comp);

        /// <summary>
        /// Null gives false; otherwise two values are equal exactly when their tags match.
        /// </summary>
        public bool Equals(global::Renvato.Warranty.OemFingerprints.WarrantyOem? obj)
        {
            if (obj != null)
            {
                return this._tag == obj._tag;
            }
            return false;
        }

        /// <summary>
        /// The as cast turns a non-WarrantyOem into null, which the typed overload reports as
        /// unequal.
        /// </summary>
        public sealed override bool Equals(object? obj) => this.Equals(obj as global::Renvato.Warranty.OemFingerprints.WarrantyOem);
    }

    /// <summary>
    /// Function object passed to TryPick. It captures the identifier once, and Invoke is then
    /// called for each fingerprint pair in order.
    /// </summary>
    [global::System.Serializable]
    internal sealed class PrefixMatcher : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Tuple<string, global::Renvato.Warranty.OemFingerprints.WarrantyOem>, FSharpOption<global::Renvato.Warranty.OemFingerprints.WarrantyOem>>
    {
        /// <summary>
        /// Holds the identifier being looked up, not a fingerprint.
        /// </summary>
        public string Prefix;

        [global::System.Diagnostics.DebuggerNonUserCode]
        internal PrefixMatcher(string prefix) { this.Prefix = prefix; }

        /// <summary>
        /// Returns Some(oem) when the captured identifier starts with this pair's fingerprint,
        /// ignoring case, and None (null) otherwise, which lets TryPick move on to the next pair.
        /// </summary>
        public override FSharpOption<global::Renvato.Warranty.OemFingerprints.WarrantyOem> Invoke(global::System.Tuple<string, global::Renvato.Warranty.OemFingerprints.WarrantyOem> pair)
        {
            string fingerprint = pair.Item1;
            global::Renvato.Warranty.OemFingerprints.WarrantyOem oem = pair.Item2;
            // Argument order matters: the identifier is the value and the fingerprint is the
            // prefix, so "XYZ-9" matches "xyz" but "xy" does not match "xyz".
            if (global::Renvato.Warranty.OemFingerprints.HasPrefixIgnoreCase(this.Prefix, fingerprint))
            {
                return FSharpOption<global::Renvato.Warranty.OemFingerprints.WarrantyOem>.Some(oem);
            }

            return null;
        }
    }
}
