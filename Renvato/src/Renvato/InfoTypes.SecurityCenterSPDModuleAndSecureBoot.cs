/*
 * Defines three record-like types: a security product with name, state and signature freshness; a
 * memory module with widths, a populated flag and profiles; and a four-case secure boot state.
 * Each type offers equality, ordering and hashing along two parallel paths. One path takes a
 * caller-supplied IEqualityComparer or IComparer; the other falls back to the generic comparer and
 * equality defaults. Comparison walks fields in a fixed order and stops at the first non-zero
 * result, and equality stops at the first mismatch. SPDModule hands most of its field work to
 * helper methods, passing in the result computed so far.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class InfoTypes
    {
        /// <summary>
        /// Compares, equates and hashes by its three optional fields rather than by reference, so
        /// two separately built products with the same values count as equal. The fields are
        /// internal and not readonly, so they must not change while an instance sits in a
        /// hash-based collection, or its stored hash goes stale.
        /// </summary>
        public sealed class SecurityCenterProduct : IEquatable<SecurityCenterProduct>, IComparable<SecurityCenterProduct>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            internal FSharpOption<string> ProductName;
            internal FSharpOption<string> ProductState;
            internal FSharpOption<bool> signaturesCurrent;

            /// <summary>
            /// Stores the three options exactly as given, including None, and does no validation.
            /// Any field may be absent.
            /// </summary>
            public SecurityCenterProduct(FSharpOption<string> name, FSharpOption<string> state, FSharpOption<bool> signaturesCurrent)
            {
                this.ProductName = name;
                this.ProductState = state;
                this.signaturesCurrent = signaturesCurrent;
            }

            public FSharpOption<string> Name => ProductName;
            public FSharpOption<string> State => ProductState;
            public FSharpOption<bool> SignaturesCurrent => signaturesCurrent;

            public override string ToString()
            {
                // Formats this instance through a format string fetched by key from
                // ResourceDecoder. The same key is used by SPDModule.ToString and
                // SecureBootState.ToString.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SecurityCenterProduct, string>>(new PrintfFormat<FSharpFunc<SecurityCenterProduct, string>, Unit, string, string, SecurityCenterProduct>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders lexicographically: first ProductName, then ProductState, then
            /// signaturesCurrent, each compared with the generic comparer. A later field is only
            /// consulted when every earlier field ties.
            /// </summary>
            public int CompareTo(SecurityCenterProduct? obj)
            {
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else
                {
                    // A null argument compares below any instance, so a non-null product always
                    // reports 1 against null.
                    if (obj != null)
                    {
                        // The sign checks below return the first non-zero result as is; only a tie
                        // falls through to the next field.
                        int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, ProductName, obj.ProductName);

                        if (c < 0) return c;

                        if (c > 0) return c;

                        c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, ProductState, obj.ProductState);

                        if (c < 0) return c;

                        if (c > 0) return c;

                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(LanguagePrimitives.GenericComparer, signaturesCurrent, obj.signaturesCurrent);
                    }
                    else
                    {
                        return 1;
                    }
                }
            }

            public int CompareTo(object? obj)
            {
                // The cast throws InvalidCastException when obj is neither null nor a
                // SecurityCenterProduct. A null obj reaches the typed overload and yields 1.
                return CompareTo((SecurityCenterProduct?)obj);
            }

            /// <summary>
            /// Same field order as the typed overload, but every field comparison uses the supplied
            /// comparer instead of the generic default.
            /// </summary>
            public int CompareTo(object? obj, IComparer comp)
            {
                SecurityCenterProduct? obj2 = (SecurityCenterProduct?)obj;

                if (this == null)
                {
                    return obj2 == null ? 0 : -1;
                }
                else if (obj2 != null)
                {
                    int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, ProductName, obj2.ProductName);

                    if (c < 0) return c;

                    if (c > 0) return c;

                    c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, ProductState, obj2.ProductState);

                    if (c < 0) return c;

                    if (c > 0) return c;

                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<bool>>(comp, signaturesCurrent, obj2.signaturesCurrent);
                }
                else
                {
                    return 1;
                }
            }

            /// <summary>
            /// Mixes the field hashes in the reverse of comparison order: signaturesCurrent first,
            /// then ProductState, then ProductName. Each step adds a fixed constant, the field hash
            /// and two shifted copies of the running value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    int num = 0;

                    // With num still 0, both shift terms are 0, so num becomes the constant plus
                    // the hash of signaturesCurrent. The additions wrap on overflow in the default
                    // unchecked context.
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, signaturesCurrent) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, ProductState) + ((num << 6) + (num >> 2)));

                    return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, ProductName) + ((num << 6) + (num >> 2)));
                }
            }

            /// <summary>
            /// Uses the generic equality comparer, so the parameterless hash matches
            /// GetHashCode(comp) whenever comp is that same comparer.
            /// </summary>
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(SecurityCenterProduct? obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj != null)
                {
                    // The three checks short-circuit, so a differing ProductName skips the state
                    // and signature comparisons entirely.
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, ProductName, obj.ProductName) != false && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, ProductState, obj.ProductState) != false && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<bool>>(comp, signaturesCurrent, obj.signaturesCurrent);
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(object? obj, IEqualityComparer comp)
            {
                // A null obj or an object of another type yields false instead of throwing.
                return (object?)(obj as SecurityCenterProduct) is SecurityCenterProduct item && Equals(item, comp);
            }

            public bool Equals(SecurityCenterProduct? obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj != null)
                {
                    // Uses the ER form of generic equality rather than a supplied comparer, so
                    // this overload may differ from Equals(obj, comp) when a custom comparer is
                    // passed there.
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(ProductName, obj.ProductName) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(ProductState, obj.ProductState) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<bool>>(signaturesCurrent, obj.signaturesCurrent);
                }
                else
                {
                    return false;
                }
            }

            public sealed override bool Equals(object? obj)
            {
                return obj is SecurityCenterProduct item && Equals(item);
            }
        }

        public sealed partial class SPDModule : IEquatable<SPDModule>, IComparable<SPDModule>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// The public properties expose the internal fields under readable names. TotalWidth
            /// reads totalWidth.
            /// </summary>
            public FSharpOption<int> TotalWidth => totalWidth;
            /// <summary>
            /// DataWidth reads DataWidthBits, Populated reads PopulatedFlag, and Profiles reads
            /// ProfileList, an immutable F# list that callers cannot modify.
            /// </summary>
            public FSharpOption<int> DataWidth => DataWidthBits;
            public bool Populated => PopulatedFlag;
            public FSharpList<MemoryProfile> Profiles => ProfileList;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SPDModule, string>>(new PrintfFormat<FSharpFunc<SPDModule, string>, Unit, string, string, SPDModule>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares ModuleIndex first, then Designation, then hands the remaining fields to
            /// CompareSpdModuleLeadFields. The value it already has for Designation is passed in.
            /// </summary>
            public int CompareTo(SPDModule? obj)
            {
                // A null argument sorts below any instance: a non-null module returns 1 against
                // null.
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else
                {
                    if (obj != null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;

                        // ModuleIndex is the primary sort key and is compared as a plain int
                        // before any option field.
                        int c = ModuleIndex;
                        int num = obj.ModuleIndex;
                        // Builds the sign as (c > num) minus (c < num), which gives -1, 0 or 1
                        // without computing c - num, so extreme indices cannot overflow. For
                        // example, indices 2 and 5 give 0 - 1 = -1.
                        int num2 = (c > num) ? 1 : 0;

                        num2 -= ((c < num) ? 1 : 0);

                        if (num2 < 0) return num2;

                        if (num2 > 0) return num2;

                        // Only a negative Designation result returns here. A zero or positive
                        // value goes to CompareSpdModuleLeadFields along with the remaining
                        // fields.
                        num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(genericComparer, Designation, obj.Designation);

                        if (num2 < 0) return num2;

                        return CompareSpdModuleLeadFields(this, obj, num2, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
            }

            public int CompareTo(object? obj)
            {
                return CompareTo((SPDModule?)obj);
            }

            /// <summary>
            /// Mirrors the typed CompareTo but passes the supplied comparer to the Designation
            /// comparison and to CompareSpdModules. This is a different helper from the one the
            /// parameterless path calls.
            /// </summary>
            public int CompareTo(object? obj, IComparer comp)
            {
                SPDModule? obj2 = (SPDModule?)obj;

                if (this == null)
                {
                    return obj2 == null ? 0 : -1;
                }
                else if (obj2 != null)
                {
                    int c = ModuleIndex;
                    int num = obj2.ModuleIndex;
                    int num2 = (c > num) ? 1 : 0;

                    num2 -= ((c < num) ? 1 : 0);

                    if (num2 < 0) return num2;

                    if (num2 > 0) return num2;

                    num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, Designation, obj2.Designation);

                    if (num2 < 0) return num2;

                    return CompareSpdModules(comp, this, obj2, num2, null);
                }
                else
                {
                    return 1;
                }
            }

            /// <summary>
            /// All field mixing happens inside GetSpdModuleHashCode, which receives the supplied
            /// comparer and this instance.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    return GetSpdModuleHashCode(comp, this, null);
                }
            }

            /// <summary>
            /// Routes through GetHashCode(comp) with the generic equality comparer, so both hash
            /// entry points share one implementation.
            /// </summary>
            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(SPDModule? obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj != null)
                {
                    // The cheap int check on ModuleIndex runs before any option or list comparison.
                    if (ModuleIndex == obj.ModuleIndex)
                    {
                        // The checks run in order Designation, Format, then the helper, each
                        // stopping the chain on the first mismatch.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, Designation, obj.Designation) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, Format, obj.Format) && SpdModuleEqualsWithComparer(this, obj, comp, null);
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(object? obj, IEqualityComparer comp)
            {
                // A null obj or an object of another type returns false instead of throwing.
                return (object?)(obj as SPDModule) is SPDModule item && Equals(item, comp);
            }

            public bool Equals(SPDModule? obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj != null)
                {
                    if (ModuleIndex == obj.ModuleIndex)
                    {
                        // The comparer-less path delegates everything after ModuleIndex to
                        // SpdModulesEqual. It should agree with the IEqualityComparer overload for
                        // the default comparer.
                        return SpdModulesEqual(this, obj, null);
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }

            public sealed override bool Equals(object? obj)
            {
                // Pattern matching rejects null and other types before the typed Equals runs.
                return obj is SPDModule item && Equals(item);
            }
        }

        /// <summary>
        /// Holds one of four cases, identified only by the integer _tag. Equality, ordering and
        /// hashing all reduce to that tag.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class SecureBootState : IEquatable<SecureBootState>, IComparable<SecureBootState>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Ranges over 0 to 3, matching the constants in Tags. The constructor is internal, so
            /// code outside the assembly can only obtain the four shared static instances.
            /// </summary>
            internal readonly int _tag;

            public static class Tags
            {
                public const int SecureBootEnabled = 0;
                public const int SecureBootDisabled = 1;
                public const int SecureBootSetupMode = 2;
                public const int SecureBootUnsupportedLegacyBios = 3;
            }

            internal SecureBootState(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Each case is a single shared instance created once, and the static properties below
            /// hand out that same object every time.
            /// </summary>
            internal static readonly SecureBootState _unique_SecureBootEnabled = new SecureBootState(0);

            public static SecureBootState SecureBootEnabled => _unique_SecureBootEnabled;

            /// <summary>
            /// Each IsX property tests Tag against its case constant, so exactly one of the four is
            /// true for any instance.
            /// </summary>
            public bool IsSecureBootEnabled => Tag == 0;

            internal static readonly SecureBootState _unique_SecureBootDisabled = new SecureBootState(1);

            public static SecureBootState SecureBootDisabled => _unique_SecureBootDisabled;

            public bool IsSecureBootDisabled => Tag == 1;

            internal static readonly SecureBootState _unique_SecureBootSetupMode = new SecureBootState(2);

            public static SecureBootState SecureBootSetupMode => _unique_SecureBootSetupMode;

            public bool IsSecureBootSetupMode => Tag == 2;

            internal static readonly SecureBootState _unique_SecureBootUnsupportedLegacyBios = new SecureBootState(3);

            public static SecureBootState SecureBootUnsupportedLegacyBios => _unique_SecureBootUnsupportedLegacyBios;

            public bool IsSecureBootUnsupportedLegacyBios => Tag == 3;

            public int Tag => _tag;

            internal object __DebugDisplay()
            {
                // Produces the debugger display text from a format string looked up under a
                // different key from the one ToString uses.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SecureBootState, string>>(new PrintfFormat<FSharpFunc<SecureBootState, string>, Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SecureBootState, string>>(new PrintfFormat<FSharpFunc<SecureBootState, string>, Unit, string, string, SecureBootState>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(SecureBootState? obj)
            {
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                else if (obj != null)
                {
                    // Cases order by tag: Enabled, then Disabled, then SetupMode, then
                    // UnsupportedLegacyBios.
                    int num = _tag;
                    int num2 = obj._tag;

                    if (num == num2)
                    {
                        return 0;
                    }

                    // Returns the raw difference rather than -1 or 1. Since tags lie in 0 to 3, it
                    // stays within -3 to 3 and cannot overflow; for example, Enabled against
                    // UnsupportedLegacyBios gives 0 - 3 = -3.
                    return num - num2;
                }
                else
                {
                    return 1;
                }
            }

            public int CompareTo(object? obj)
            {
                return CompareTo((SecureBootState?)obj);
            }

            /// <summary>
            /// Ignores comp entirely, because only the integer tags are compared.
            /// </summary>
            public int CompareTo(object? obj, IComparer comp)
            {
                SecureBootState? secureBootState = (SecureBootState?)obj;

                if (this == null)
                {
                    return secureBootState == null ? 0 : -1;
                }
                else if (secureBootState != null)
                {
                    int num = _tag;
                    int num2 = secureBootState._tag;

                    if (num == num2)
                    {
                        return 0;
                    }

                    return num - num2;
                }
                else
                {
                    return 1;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                else
                {
                    // The tag itself is the hash, so the four cases hash to 0 through 3 whatever
                    // comparer is passed.
                    return _tag;
                }
            }

            public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(SecureBootState? obj, IEqualityComparer comp)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;

                    // Compares tags rather than references, so two instances with the same tag are
                    // equal even if they are not the shared static object.
                    return num == num2;
                }
                else
                {
                    return false;
                }
            }

            public bool Equals(object? obj, IEqualityComparer comp)
            {
                return (object?)(obj as SecureBootState) is SecureBootState item && Equals(item, comp);
            }

            public bool Equals(SecureBootState? obj)
            {
                if (this == null)
                {
                    return obj == null;
                }
                else if (obj != null)
                {
                    int num = _tag;
                    int num2 = obj._tag;

                    return num == num2;
                }
                else
                {
                    return false;
                }
            }

            public sealed override bool Equals(object? obj)
            {
                // A null obj or an object of another type returns false before the typed
                // comparison runs.
                return obj is SecureBootState item && Equals(item);
            }
        }
    }
}
