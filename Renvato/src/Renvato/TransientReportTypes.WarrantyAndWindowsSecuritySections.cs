/*
 * Gives three report records value semantics: field-by-field equality for WarrantyEntitlement, and
 * equality, ordering and hashing for WarrantySection and WindowsSecuritySection. The last two keep
 * their values in internal fields and expose them as read-only properties that carry the JSON key
 * names used by Newtonsoft.Json. Comparisons start with the first declared field and stop at the
 * first difference. WarrantySection does all of its work inline. WindowsSecuritySection checks its
 * leading fields itself, then passes both instances, the partial result and any comparer to helper
 * methods on TransientReportTypes for the remaining fields. Optional values use F# generic
 * equality and comparison, so an absent value (None) is compared like any other value.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        public sealed partial class WarrantyEntitlement : IEquatable<WarrantyEntitlement>, IStructuralEquatable, IComparable<WarrantyEntitlement>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Checks the fields in a fixed order (Kind, Label, StartDate, EndDate, Duration,
            /// Coverage, Provider, IsActive) and returns false at the first mismatch, so later
            /// fields are read only when every earlier one matched. Kind uses string.Equals, which
            /// is ordinal. The rest use F# ER equality, under which NaN equals itself, so comparing
            /// an entitlement with itself always gives true.
            /// </summary>
            public bool Equals(WarrantyEntitlement obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Ordinal, case-sensitive match: "Base" and "base" are different kinds
                        // here.
                        if (string.Equals(Kind, obj.Kind))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Label, obj.Label))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(StartDate, obj.StartDate))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(EndDate, obj.EndDate))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Duration, obj.Duration))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Coverage, obj.Coverage))
                                            {
                                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Provider, obj.Provider))
                                                {
                                                    // IsActive is the last field checked, so its result
                                                    // becomes the overall answer once all earlier fields
                                                    // have matched.
                                                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(IsActive, obj.IsActive);
                                                }
                                                return false;
                                            }
                                            return false;
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                // Reached only when the receiver is null; two nulls count as equal, and null never
                // equals a non-null entitlement.
                return obj == null;
            }

            /// <summary>
            /// Uses "as" rather than a cast, so passing null or an object of another type returns
            /// false instead of throwing.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                WarrantyEntitlement warrantyEntitlement = obj as WarrantyEntitlement;
                if (warrantyEntitlement != null)
                {
                    return Equals(warrantyEntitlement);
                }
                return false;
            }
        }

        /// <summary>
        /// Warranty part of a report: the source string, an optional reason the data was
        /// unavailable, and the entitlement array. Equality, hashing and ordering all walk these
        /// three fields in that order.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class WarrantySection : IEquatable<WarrantySection>, IStructuralEquatable, IComparable<WarrantySection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for the "source" JSON property. It is the first key in ordering and
            /// equality, always compared ordinally.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string sourceText;

            /// <summary>
            /// Backing field for "unavailableReason". None means no reason was recorded, and None
            /// and Some are distinct values for equality and ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> unavailableNote;

            /// <summary>
            /// Backing field for "entitlements". It holds the array reference passed to the
            /// constructor, so equality and hashing see the array's current contents.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal WarrantyEntitlement[] entitlementItems;

            /// <summary>
            /// Stores the arguments as given, without null checks or copying. If a caller later
            /// changes the entitlements array, this section's hash and equality change too. Keep it
            /// unchanged while the section is a dictionary key or set member. DynamicDependency
            /// tells the trimmer to keep the fields and properties, which reflection-based JSON
            /// serialization reads.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(WarrantySection))]
            public WarrantySection(string source, FSharpOption<string> unavailableReason, WarrantyEntitlement[] entitlements)
            {
                sourceText = source;
                unavailableNote = unavailableReason;
                entitlementItems = entitlements;
            }

            /// <summary>
            /// The JsonProperty name, not the C# property name, sets the serialized key, so
            /// renaming the property leaves the JSON unchanged.
            /// </summary>
            [JsonProperty("source")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string source
            {
                [DebuggerNonUserCode]
                get
                {
                    return sourceText;
                }
            }

            /// <summary>
            /// Serialized under "unavailableReason". The value is an F# option, not a plain
            /// nullable string.
            /// </summary>
            [JsonProperty("unavailableReason")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> unavailableReason
            {
                [DebuggerNonUserCode]
                get
                {
                    return unavailableNote;
                }
            }

            /// <summary>
            /// Returns the stored array itself, so a caller can change its elements through this
            /// getter.
            /// </summary>
            [JsonProperty("entitlements")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public WarrantyEntitlement[] entitlements
            {
                [DebuggerNonUserCode]
                get
                {
                    return entitlementItems;
                }
            }

            public override string ToString()
            {
                // Builds an F# printf format from a looked-up resource string and applies it to
                // this instance. WindowsSecuritySection.ToString uses the same lookup key.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<WarrantySection, string>, Unit, string, string, WarrantySection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders by source first, then unavailableNote, then the entitlement arrays, each
            /// through F# generic comparison. For sources "a" and "b" the result is negative and
            /// neither later field is read. Only equal sources reach the option comparison, where
            /// an absent note (None) orders before a present one.
            /// </summary>
            public int CompareTo(WarrantySection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The comparer is read and then discarded. Only the fields after source go
                        // through it.
                        // Ordinal comparison keeps sorting independent of culture. It must agree
                        // with the ordinal string.Equals used by Equals, so that CompareTo returns
                        // 0 exactly when the sources are equal.
                        int num = string.CompareOrdinal(sourceText, obj.sourceText);
                        // These two checks together mean that any nonzero source result is
                        // returned at once. Only an exact tie (num is 0) continues to the next
                        // field.
                        if (num >= 0)
                        {
                            if (num <= 0)
                            {
                                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, unavailableNote, obj.unavailableNote);
                                // Same tie rule for the unavailable note: a nonzero result
                                // decides, and 0 moves on to the entitlement arrays.
                                if (num2 >= 0)
                                {
                                    if (num2 <= 0)
                                    {
                                        // The arrays are compared structurally, not by reference,
                                        // so two distinct arrays with equal entitlements give 0
                                        // here.
                                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, entitlementItems, obj.entitlementItems);
                                    }
                                    return num2;
                                }
                                return num2;
                            }
                            return num;
                        }
                        return num;
                    }
                    // Any non-null section sorts after null.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object of another type. A null argument
            /// becomes a null WarrantySection and gives 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((WarrantySection)obj);
            }

            /// <summary>
            /// Same field order as the typed CompareTo, but the caller's comparer is used for the
            /// option and the array. The source string is still compared ordinally whatever
            /// comparer is passed.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                WarrantySection warrantySection = (WarrantySection)obj;
                if (this != null)
                {
                    if (((WarrantySection)obj) != null)
                    {
                        int num = string.CompareOrdinal(sourceText, warrantySection.sourceText);
                        if (num >= 0)
                        {
                            if (num <= 0)
                            {
                                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, unavailableNote, warrantySection.unavailableNote);
                                if (num2 >= 0)
                                {
                                    if (num2 <= 0)
                                    {
                                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, entitlementItems, warrantySection.entitlementItems);
                                    }
                                    return num2;
                                }
                                return num2;
                            }
                            return num;
                        }
                        return num;
                    }
                    return 1;
                }
                if (((WarrantySection)obj) != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Combines field hashes in reverse order (entitlements, then unavailableNote, then
            /// source), each step mixing the running value with shifts by 6 and 2 before adding the
            /// constant. On the first step num is 0, so a hash h of the entitlements gives num =
            /// -1640531527 + h. Each later step depends on that value, so swapping fields changes
            /// the result.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    num = 0 + (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, entitlementItems) + ((num << 6) + (num >> 2))));
                    num = 0 + (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, unavailableNote) + ((num << 6) + (num >> 2))));
                    // The source hash uses string.GetHashCode directly instead of the comparer,
                    // matching the ordinal string.Equals used by both Equals overloads. Equal
                    // sections therefore hash the same.
                    string obj = sourceText;
                    int num2 = 0;
                    // A null source contributes 0 rather than throwing.
                    if (obj != null)
                    {
                        num2 = obj.GetHashCode();
                    }
                    return 0 + (-1640531527 + (num2 + ((num << 6) + (num >> 2))));
                }
                return 0;
            }

            /// <summary>
            /// Uses F# GenericEqualityComparer, so arrays and options are hashed by content, in
            /// line with the structural Equals.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality with the caller's comparer for the option and the array, in the
            /// same field order as CompareTo. The source is always checked ordinally first, so a
            /// source mismatch returns false without calling the comparer.
            /// </summary>
            public bool Equals(WarrantySection obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(sourceText, obj.sourceText))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, unavailableNote, obj.unavailableNote))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, entitlementItems, obj.entitlementItems);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Returns false for null or for a non-WarrantySection; the comparer is used only after
            /// a successful type test.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                WarrantySection warrantySection = obj as WarrantySection;
                if (warrantySection != null)
                {
                    return Equals(warrantySection, comp);
                }
                return false;
            }

            /// <summary>
            /// Same field order as the comparer overload, but with F# ER equality, so NaN values
            /// inside entitlements compare equal and Equals stays reflexive.
            /// </summary>
            public bool Equals(WarrantySection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(sourceText, obj.sourceText))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(unavailableNote, obj.unavailableNote))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(entitlementItems, obj.entitlementItems);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Returns false for null and for other types instead of throwing.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                WarrantySection warrantySection = obj as WarrantySection;
                if (warrantySection != null)
                {
                    return Equals(warrantySection);
                }
                return false;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class WindowsSecuritySection : IEquatable<WindowsSecuritySection>, IStructuralEquatable, IComparable<WindowsSecuritySection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for the "antiVirus" JSON property. All twelve fields are F# options,
            /// where None means the value is absent, and the first three lead the comparison order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SecurityCenterProduct> PrimaryProduct;

            /// <summary>
            /// Backing field for "antiSpyware", the second comparison key.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SecurityCenterProduct> SecondaryProduct;

            /// <summary>
            /// Backing field for "firewallProduct", the third comparison key and the last one
            /// compared before the helper takes over.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SecurityCenterProduct> firewallProductInfo;

            /// <summary>
            /// Backing field for "firewallDomain". Equals checks it directly, while CompareTo
            /// leaves it to the helper.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<FirewallProfile> firewallDomainProfile;

            /// <summary>
            /// Backing field for "firewallPrivate".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<FirewallProfile> firewallPrivateProfile;

            /// <summary>
            /// Backing field for "firewallPublic".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<FirewallProfile> firewallPublicProfile;

            /// <summary>
            /// Backing field for "uacLevel", kept as optional text.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> uacLevelText;

            /// <summary>
            /// Backing field for "shellSmartScreenMode".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> shellSmartScreenText;

            /// <summary>
            /// Backing field for "edgeSmartScreenMode".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> edgeSmartScreenText;

            /// <summary>
            /// Backing field for "defender", an optional nested DefenderSection.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<DefenderSection> defenderSection;

            /// <summary>
            /// Backing field for "asrSummary".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> asrSummaryText;

            /// <summary>
            /// Three states: None, Some true and Some false. None and Some false are different
            /// values for equality and ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> controlledFolderAccessFlag;

            /// <summary>
            /// Stores the twelve arguments unchanged and in parameter order. That order matches the
            /// CompilationMapping indices 0 to 11 on the properties. DynamicDependency keeps the
            /// fields and properties available to reflection-based JSON serialization after
            /// trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(WindowsSecuritySection))]
            public WindowsSecuritySection(FSharpOption<SecurityCenterProduct> antiVirus, FSharpOption<SecurityCenterProduct> antiSpyware, FSharpOption<SecurityCenterProduct> firewallProduct, FSharpOption<FirewallProfile> firewallDomain, FSharpOption<FirewallProfile> firewallPrivate, FSharpOption<FirewallProfile> firewallPublic, FSharpOption<string> uacLevel, FSharpOption<string> shellSmartScreenMode, FSharpOption<string> edgeSmartScreenMode, FSharpOption<DefenderSection> defender, FSharpOption<string> asrSummary, FSharpOption<bool> controlledFolderAccessEnabled)
            {
                this.PrimaryProduct = antiVirus;
                this.SecondaryProduct = antiSpyware;
                this.firewallProductInfo = firewallProduct;
                this.firewallDomainProfile = firewallDomain;
                this.firewallPrivateProfile = firewallPrivate;
                this.firewallPublicProfile = firewallPublic;
                this.uacLevelText = uacLevel;
                this.shellSmartScreenText = shellSmartScreenMode;
                this.edgeSmartScreenText = edgeSmartScreenMode;
                this.defenderSection = defender;
                this.asrSummaryText = asrSummary;
                this.controlledFolderAccessFlag = controlledFolderAccessEnabled;
            }

            /// <summary>
            /// Exposes PrimaryProduct under the JSON key "antiVirus"; the field and property names
            /// differ, but they hold the same value.
            /// </summary>
            [JsonProperty("antiVirus")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<SecurityCenterProduct> antiVirus
            {
                [DebuggerNonUserCode]
                get
                {
                    return PrimaryProduct;
                }
            }

            /// <summary>
            /// Exposes SecondaryProduct under the JSON key "antiSpyware".
            /// </summary>
            [JsonProperty("antiSpyware")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<SecurityCenterProduct> antiSpyware
            {
                [DebuggerNonUserCode]
                get
                {
                    return SecondaryProduct;
                }
            }

            /// <summary>
            /// Exposes firewallProductInfo under "firewallProduct".
            /// </summary>
            [JsonProperty("firewallProduct")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<SecurityCenterProduct> firewallProduct
            {
                [DebuggerNonUserCode]
                get
                {
                    return firewallProductInfo;
                }
            }

            /// <summary>
            /// The three firewall profiles have separate keys, so a missing profile is None only
            /// for that profile.
            /// </summary>
            [JsonProperty("firewallDomain")]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<FirewallProfile> firewallDomain
            {
                [DebuggerNonUserCode]
                get
                {
                    return firewallDomainProfile;
                }
            }

            [JsonProperty("firewallPrivate")]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<FirewallProfile> firewallPrivate
            {
                [DebuggerNonUserCode]
                get
                {
                    return firewallPrivateProfile;
                }
            }

            [JsonProperty("firewallPublic")]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<FirewallProfile> firewallPublic
            {
                [DebuggerNonUserCode]
                get
                {
                    return firewallPublicProfile;
                }
            }

            /// <summary>
            /// The UAC level is passed through as text; nothing here parses or checks it.
            /// </summary>
            [JsonProperty("uacLevel")]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<string> uacLevel
            {
                [DebuggerNonUserCode]
                get
                {
                    return uacLevelText;
                }
            }

            [JsonProperty("shellSmartScreenMode")]
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<string> shellSmartScreenMode
            {
                [DebuggerNonUserCode]
                get
                {
                    return shellSmartScreenText;
                }
            }

            [JsonProperty("edgeSmartScreenMode")]
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> edgeSmartScreenMode
            {
                [DebuggerNonUserCode]
                get
                {
                    return edgeSmartScreenText;
                }
            }

            /// <summary>
            /// Returns the nested DefenderSection option, which takes part in equality through the
            /// helper methods.
            /// </summary>
            [JsonProperty("defender")]
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<DefenderSection> defender
            {
                [DebuggerNonUserCode]
                get
                {
                    return defenderSection;
                }
            }

            [JsonProperty("asrSummary")]
            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public FSharpOption<string> asrSummary
            {
                [DebuggerNonUserCode]
                get
                {
                    return asrSummaryText;
                }
            }

            /// <summary>
            /// Serialized under "controlledFolderAccessEnabled", which differs from the backing
            /// field name.
            /// </summary>
            [JsonProperty("controlledFolderAccessEnabled")]
            [CompilationMapping(SourceConstructFlags.Field, 11)]
            public FSharpOption<bool> controlledFolderAccessEnabled
            {
                [DebuggerNonUserCode]
                get
                {
                    return controlledFolderAccessFlag;
                }
            }

            public override string ToString()
            {
                // Formats this section with the same looked-up printf format string as
                // WarrantySection.ToString.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<WindowsSecuritySection, string>, Unit, string, string, WindowsSecuritySection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Compares antiVirus, then antiSpyware, then firewallProduct with F# GenericComparer.
            /// A negative or nonzero earlier result is returned at once.
            /// </summary>
            public int CompareTo(WindowsSecuritySection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, PrimaryProduct, obj.PrimaryProduct);
                        if (num >= 0)
                        {
                            if (num <= 0)
                            {
                                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, SecondaryProduct, obj.SecondaryProduct);
                                if (num2 >= 0)
                                {
                                    if (num2 <= 0)
                                    {
                                        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, firewallProductInfo, obj.firewallProductInfo);
                                        // For a zero or positive firewall-product result, the call
                                        // passes that result and both sections to
                                        // CompareWindowsSecuritySectionsFrom, whose return value
                                        // becomes the answer. A negative result is returned here.
                                        if (num3 >= 0)
                                        {
                                            return Renvato.TransientReportTypes.CompareWindowsSecuritySectionsFrom(this, obj, num3, null);
                                        }
                                        return num3;
                                    }
                                    return num2;
                                }
                                return num2;
                            }
                            return num;
                        }
                        return num;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws for objects of another type; null becomes a null section, which
            /// gives 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((WindowsSecuritySection)obj);
            }

            /// <summary>
            /// Mirrors the typed CompareTo but uses the caller's comparer for the first three
            /// fields and passes it on to the helper.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                WindowsSecuritySection windowsSecuritySection = (WindowsSecuritySection)obj;
                if (this != null)
                {
                    if (((WindowsSecuritySection)obj) != null)
                    {
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, PrimaryProduct, windowsSecuritySection.PrimaryProduct);
                        if (num >= 0)
                        {
                            if (num <= 0)
                            {
                                int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, SecondaryProduct, windowsSecuritySection.SecondaryProduct);
                                if (num2 >= 0)
                                {
                                    if (num2 <= 0)
                                    {
                                        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, firewallProductInfo, windowsSecuritySection.firewallProductInfo);
                                        if (num3 >= 0)
                                        {
                                            // The comparer-aware helper takes the comparer first,
                                            // then both sections and the partial result. The
                                            // argument order differs from the equality helper
                                            // below.
                                            return Renvato.TransientReportTypes.CompareWindowsSecuritySectionsFromWith(comp, this, windowsSecuritySection, num3, null);
                                        }
                                        return num3;
                                    }
                                    return num2;
                                }
                                return num2;
                            }
                            return num;
                        }
                        return num;
                    }
                    return 1;
                }
                if (((WindowsSecuritySection)obj) != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// All of the hashing is done by HashWindowsSecuritySection with the given comparer; a
            /// null receiver hashes to 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return Renvato.TransientReportTypes.HashWindowsSecuritySection(comp, this, null);
                }
                return 0;
            }

            /// <summary>
            /// Routes through F# GenericEqualityComparer so hashing follows the structural,
            /// comparer-based equality.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks antiVirus, antiSpyware, firewallProduct and firewallDomain here, returning
            /// false at the first mismatch. Only when all four match does it call
            /// WindowsSecuritySectionEqualsWith, which takes the two sections before the comparer
            /// and decides the result from there.
            /// </summary>
            public bool Equals(WindowsSecuritySection obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, PrimaryProduct, obj.PrimaryProduct))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, SecondaryProduct, obj.SecondaryProduct))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, firewallProductInfo, obj.firewallProductInfo))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, firewallDomainProfile, obj.firewallDomainProfile))
                                    {
                                        return Renvato.TransientReportTypes.WindowsSecuritySectionEqualsWith(this, obj, comp, null);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                // Two nulls are equal; a null receiver never equals a non-null section.
                return obj == null;
            }

            /// <summary>
            /// Uses "as", so null or a non-WindowsSecuritySection returns false without calling the
            /// comparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                WindowsSecuritySection windowsSecuritySection = obj as WindowsSecuritySection;
                if (windowsSecuritySection != null)
                {
                    return Equals(windowsSecuritySection, comp);
                }
                return false;
            }
        }
    }
}
