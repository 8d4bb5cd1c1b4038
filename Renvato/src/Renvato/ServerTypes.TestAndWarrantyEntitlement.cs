/*
 * Gives two ServerTypes record types their structural equality, ordering and hashing. The two
 * typed TestRequest Equals overloads (with and without a supplied IEqualityComparer) check the
 * enabled flag first, then several option-typed fields, and finally hand the rest to a shared
 * helper. WarrantyEntitlementResponse is an entitlement record exposed through read-only
 * properties over internal fields. It orders by id, then kind, then display name, handing any
 * remaining decision to helper methods, and it takes its hash from GetWarrantyEntitlementHash. The
 * object-typed overloads narrow their argument and forward to the typed ones, so the typed
 * overloads hold the actual logic.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        public sealed partial class TestRequest : IEquatable<TestRequest>, IStructuralEquatable, IComparable<TestRequest>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Comparer-aware equality, used when structural comparison supplies an
            /// IEqualityComparer; a null argument is never equal. Short-circuit &amp;&amp; runs the
            /// cheap bool check first, and the helper runs only when every listed field already
            /// matches.
            /// </summary>
            public bool Equals(TestRequest obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                // Unlike the plain overload below, this chain also checks customNameValue and
                // sourceIdValue directly before handing off to EqualsRequestsWithComparer with the
                // same comparer.
                return enabledFlag == obj.enabledFlag
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, shouldCompareValue, obj.shouldCompareValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, pathValue, obj.pathValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, gpuIdValue, obj.gpuIdValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, threadsValue, obj.threadsValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, customNameValue, obj.customNameValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, sourceIdValue, obj.sourceIdValue)
                    && EqualsRequestsWithComparer(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                TestRequest other = obj as TestRequest;
                // `as` yields null for any object that is not a TestRequest, so a wrong type
                // returns false instead of throwing.
                return other != null && Equals(other, comp);
            }

            /// <summary>
            /// Plain IEquatable equality with no supplied comparer: the F# generic equality
            /// intrinsic is applied to each option field, and EqualsRequests decides the rest.
            /// </summary>
            public bool Equals(TestRequest obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return enabledFlag == obj.enabledFlag
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(shouldCompareValue, obj.shouldCompareValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(pathValue, obj.pathValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(gpuIdValue, obj.gpuIdValue)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(threadsValue, obj.threadsValue)
                    && EqualsRequests(this, obj, null);
            }

            public override bool Equals(object obj)
            {
                // Forwarding to the typed overload keeps object.Equals in agreement with
                // IEquatable; null or another type gives false.
                TestRequest other = obj as TestRequest;
                return other != null && Equals(other);
            }
        }

        /// <summary>
        /// Entitlement/warranty record.
        /// </summary>
        public sealed class WarrantyEntitlementResponse : IEquatable<WarrantyEntitlementResponse>, IStructuralEquatable, IComparable<WarrantyEntitlementResponse>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Only id and kind are plain strings; every other field is an F# option, which is why
            /// only these two use ordinal string routines below.
            /// </summary>
            internal string entitlementId;
            internal string entitlementKind;
            internal FSharpOption<string> displayName;
            internal FSharpOption<string> providerName;
            internal FSharpOption<string> skuCode;
            internal FSharpOption<string> serviceLevelName;
            internal FSharpOption<string> startDateText;
            internal FSharpOption<string> endDateText;
            internal FSharpOption<int> durationInDays;
            internal FSharpOption<decimal> costAmount;
            internal FSharpOption<string> currencyCode;
            internal FSharpOption<string> rawAttributes;

            /// <summary>
            /// Each argument is stored unchanged with no validation, so a null id or kind is
            /// accepted here.
            /// </summary>
            public WarrantyEntitlementResponse(string id, string kind, FSharpOption<string> name, FSharpOption<string> provider, FSharpOption<string> sku, FSharpOption<string> serviceLevel, FSharpOption<string> startDate, FSharpOption<string> endDate, FSharpOption<int> durationDays, FSharpOption<decimal> cost, FSharpOption<string> currency, FSharpOption<string> rawAttrs)
            {
                entitlementId = id;
                entitlementKind = kind;
                displayName = name;
                providerName = provider;
                skuCode = sku;
                serviceLevelName = serviceLevel;
                startDateText = startDate;
                endDateText = endDate;
                durationInDays = durationDays;
                costAmount = cost;
                currencyCode = currency;
                rawAttributes = rawAttrs;
            }

            /// <summary>
            /// Read-only accessors; the fields behind them are internal and not readonly, so code
            /// in the same assembly can still change them.
            /// </summary>
            public string id => entitlementId;

            public string kind => entitlementKind;

            public FSharpOption<string> name => displayName;

            public FSharpOption<string> provider => providerName;

            public FSharpOption<string> sku => skuCode;

            public FSharpOption<string> serviceLevel => serviceLevelName;

            public FSharpOption<string> startDate => startDateText;

            public FSharpOption<string> endDate => endDateText;

            public FSharpOption<int> durationDays => durationInDays;

            public FSharpOption<decimal> cost => costAmount;

            public FSharpOption<string> currency => currencyCode;

            public FSharpOption<string> rawAttrs => rawAttributes;

            public override string ToString()
            {
                // The format string is fetched from ResourceDecoder by numeric key, then applied
                // to this record through F#'s format-to-string machinery to produce one string.
                var format = new PrintfFormat<FSharpFunc<WarrantyEntitlementResponse, string>, Unit, string, string, WarrantyEntitlementResponse>(ResourceDecoder.LookupString(-1293266506));
                return ExtraTopLevelOperators.PrintFormatToString(format).Invoke(this);
            }

            /// <summary>
            /// Orders by id, then kind, both with ordinal (culture-independent) comparison; any
            /// instance sorts after null because 1 is returned. Example: ids "A1" and "B1" return a
            /// negative value at the first step without reaching kind.
            /// </summary>
            public int CompareTo(WarrantyEntitlementResponse obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                int idOrder = string.CompareOrdinal(entitlementId, obj.entitlementId);
                if (idOrder != 0)
                {
                    return idOrder;
                }
                int kindOrder = string.CompareOrdinal(entitlementKind, obj.entitlementKind);
                if (kindOrder != 0)
                {
                    return kindOrder;
                }
                // Display names are compared with F#'s generic comparer. A negative result returns
                // at once, while zero or positive is passed on to CompareWarrantyEntitlementFrom
                // together with both records.
                int nameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, displayName, obj.displayName);
                if (nameOrder < 0)
                {
                    return nameOrder;
                }
                return CompareWarrantyEntitlementFrom(this, obj, nameOrder, null);
            }

            public int CompareTo(object obj)
            {
                // Direct cast: an argument of another type throws InvalidCastException, while null
                // casts fine and ends up returning 1.
                return CompareTo((WarrantyEntitlementResponse)obj);
            }

            /// <summary>
            /// Same order as CompareTo above, except the display-name step uses the caller's
            /// IComparer and the remainder goes to CompareWarrantyEntitlementWithComparerFrom.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                WarrantyEntitlementResponse other = (WarrantyEntitlementResponse)obj;
                if (other == null)
                {
                    return 1;
                }
                int idOrder = string.CompareOrdinal(entitlementId, other.entitlementId);
                if (idOrder != 0)
                {
                    return idOrder;
                }
                int kindOrder = string.CompareOrdinal(entitlementKind, other.entitlementKind);
                if (kindOrder != 0)
                {
                    return kindOrder;
                }
                int nameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, displayName, other.displayName);
                if (nameOrder < 0)
                {
                    return nameOrder;
                }
                return CompareWarrantyEntitlementWithComparerFrom(comp, this, other, nameOrder, null);
            }

            /// <summary>
            /// The hash comes entirely from GetWarrantyEntitlementHash with the given comparer;
            /// records that compare equal must hash alike for dictionaries and sets to find them.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return GetWarrantyEntitlementHash(comp, this, null);
            }

            public override int GetHashCode()
            {
                // The parameterless hash uses F#'s generic equality comparer as the default.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(WarrantyEntitlementResponse obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                // Static string.Equals is ordinal and tolerates null on either side, so two null
                // ids count as equal. Provider is the last field checked here before
                // WarrantyEntitlementEqualsWithComparer.
                return string.Equals(entitlementId, obj.entitlementId)
                    && string.Equals(entitlementKind, obj.entitlementKind)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, displayName, obj.displayName)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, providerName, obj.providerName)
                    && WarrantyEntitlementEqualsWithComparer(this, obj, comp, null);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // `as` turns a non-matching type into null, so the result is false rather than an
                // exception.
                WarrantyEntitlementResponse other = obj as WarrantyEntitlementResponse;
                return other != null && Equals(other, comp);
            }

            public bool Equals(WarrantyEntitlementResponse obj)
            {
                if (obj == null)
                {
                    return false;
                }
                // The plain overload checks only id and kind itself; every option field is left to
                // WarrantyEntitlementEquals.
                return string.Equals(entitlementId, obj.entitlementId)
                    && string.Equals(entitlementKind, obj.entitlementKind)
                    && WarrantyEntitlementEquals(this, obj, null);
            }

            public override bool Equals(object obj)
            {
                // Forwarding to the typed overload keeps object.Equals consistent with IEquatable;
                // null or another type gives false.
                WarrantyEntitlementResponse other = obj as WarrantyEntitlementResponse;
                return other != null && Equals(other);
            }
        }
    }
}
