/*
 * Defines immutable record types for a report's network part. NetworkAdapter holds adapter details
 * such as MAC address, address lists, DNS servers, gateway and interface type. NetworkFilter holds
 * a kind, name, optional detail and source. NetworkSection bundles an array of each with an
 * optional platform string. Each type exposes read-only properties with explicit JSON names over
 * internal fields, and implements structural equality, ordering and hashing. NetworkSection works
 * on its arrays through FSharp.Core's generic helpers, which reach the element types' own
 * comparison, equality and hashing. Optional values use FSharpOption, whose None is represented as
 * null.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        public sealed partial class NetworkAdapter : IEquatable<NetworkAdapter>, IStructuralEquatable, IComparable<NetworkAdapter>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Optional MAC address, serialized as "macAddress"; None (null) when the adapter
            /// reported none. CompilationMapping gives its record position, 3.
            /// </summary>
            [JsonProperty("macAddress")]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> macAddress
            {
                [DebuggerNonUserCode]
                get
                {
                    return macAddressValue;
                }
            }

            /// <summary>
            /// Returns the stored array itself, not a copy. Changing its elements through this
            /// getter changes what Equals and CompareTo later see for this adapter.
            /// </summary>
            [JsonProperty("addresses")]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public string[] addresses
            {
                [DebuggerNonUserCode]
                get
                {
                    return addressList;
                }
            }

            /// <summary>
            /// Shares the stored array the same way as addresses, so element changes made by a
            /// caller show through here and in equality.
            /// </summary>
            [JsonProperty("dnsServers")]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public string[] dnsServers
            {
                [DebuggerNonUserCode]
                get
                {
                    return dnsList;
                }
            }

            /// <summary>
            /// Optional gateway, None when absent. It takes part in Equals through option equality,
            /// so None equals only None.
            /// </summary>
            [JsonProperty("gateway")]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<string> gateway
            {
                [DebuggerNonUserCode]
                get
                {
                    return gatewayAddress;
                }
            }

            /// <summary>
            /// Plain string that may be null. Equals compares it ordinally as the last field.
            /// </summary>
            [JsonProperty("networkInterfaceType")]
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public string networkInterfaceType
            {
                [DebuggerNonUserCode]
                get
                {
                    return interfaceKind;
                }
            }

            /// <summary>
            /// Formats through an F# printf format whose text is fetched from ResourceDecoder. All
            /// three types in this file fetch the same key.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<NetworkAdapter, string>, global::Microsoft.FSharp.Core.Unit, string, string, NetworkAdapter>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders adapters by adapterName (ordinal), then linkSpeed, then isEnabled, and hands
            /// any remaining tie to CompareNetworkAdapters. The first nonzero result wins, so later
            /// keys matter only when earlier ones are equal.
            /// </summary>
            public int CompareTo(NetworkAdapter obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Ordinal comparison uses raw character codes, not culture rules. "Eth0"
                        // sorts before "eth0" because 'E' (69) is less than 'e' (101).
                        int a = string.CompareOrdinal(adapterName, obj.adapterName);
                        if (a < 0)
                        {
                            return a;
                        }
                        if (a > 0)
                        {
                            return a;
                        }
                        // Reached only when names are equal. It uses linkSpeed's own CompareTo, so
                        // its sign follows that type's natural order.
                        int b = linkSpeed.CompareTo(obj.linkSpeed);
                        if (b < 0)
                        {
                            return b;
                        }
                        if (b > 0)
                        {
                            return b;
                        }
                        // isEnabled breaks ties left after name and speed.
                        int c = isEnabled.CompareTo(obj.isEnabled);
                        if (c < 0)
                        {
                            return c;
                        }
                        if (c > 0)
                        {
                            return c;
                        }
                        // All three leading keys are equal here, so the outcome rests entirely on
                        // CompareNetworkAdapters with a null last argument.
                        return CompareNetworkAdapters(this, obj, null);
                    }
                    // A non-null adapter sorts after a null one, which keeps nulls first in sorted
                    // sequences.
                    return 1;
                }
                // Both null compare as equal (0), and null against non-null gives -1.
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// The cast throws InvalidCastException for any other type, while a null argument casts
            /// to null and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((NetworkAdapter)obj);
            }
            /// <summary>
            /// The structural overload keeps the same three leading keys, compared without using
            /// comp. The comparer reaches only the remaining comparison done by
            /// CompareNetworkAdaptersWith.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                NetworkAdapter networkAdapter = (NetworkAdapter)obj;
                if (this != null)
                {
                    if ((NetworkAdapter)obj != null)
                    {
                        int a = string.CompareOrdinal(adapterName, networkAdapter.adapterName);
                        if (a < 0)
                        {
                            return a;
                        }
                        if (a > 0)
                        {
                            return a;
                        }
                        int b = linkSpeed.CompareTo(networkAdapter.linkSpeed);
                        if (b < 0)
                        {
                            return b;
                        }
                        if (b > 0)
                        {
                            return b;
                        }
                        int c = isEnabled.CompareTo(networkAdapter.isEnabled);
                        if (c < 0)
                        {
                            return c;
                        }
                        if (c > 0)
                        {
                            return c;
                        }
                        // A tie on name, speed and enabled state defers to
                        // CompareNetworkAdaptersWith, passing the caller's comparer through.
                        return CompareNetworkAdaptersWith(comp, this, networkAdapter, null);
                    }
                    return 1;
                }
                if ((NetworkAdapter)obj != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// The hash comes wholly from HashNetworkAdapter with the given comparer, so its
            /// agreement with Equals rests on that helper.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    return HashNetworkAdapter(comp, this, null);
                }
                return 0;
            }
            /// <summary>
            /// Uses F#'s generic equality comparer so that the default hash lines up with the
            /// comparer-based overload used by F# collections.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Equality under a comparer is delegated to NetworkAdapterEquals, unlike the typed
            /// Equals below, which checks the fields inline.
            /// </summary>
            public bool Equals(NetworkAdapter obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    return NetworkAdapterEquals(this, obj, comp, null);
                }
                if (obj != null)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Any argument that is not a NetworkAdapter, including null, yields false before the
            /// comparer is consulted.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                NetworkAdapter networkAdapter = this;
                NetworkAdapter networkAdapter2 = obj as NetworkAdapter;
                if (networkAdapter2 != null)
                {
                    return networkAdapter.Equals(networkAdapter2, comp);
                }
                return false;
            }
            /// <summary>
            /// Checks fields in record order: name, speed, enabled state, MAC, addresses, DNS
            /// servers, gateway, interface type. It stops at the first mismatch, so cheap scalar
            /// checks run before the array comparisons.
            /// </summary>
            public bool Equals(NetworkAdapter obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(adapterName, obj.adapterName))
                        {
                            if (linkSpeed == obj.linkSpeed)
                            {
                                if (isEnabled == obj.isEnabled)
                                {
                                    // The ER form of F# generic equality treats two None options
                                    // as equal and compares Some values by content.
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(macAddressValue, obj.macAddressValue))
                                    {
                                        // Arrays are compared by their elements, not by reference.
                                        // Two adapters holding distinct arrays with the same
                                        // strings in the same order are therefore equal.
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(addressList, obj.addressList))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(dnsList, obj.dnsList))
                                            {
                                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(gatewayAddress, obj.gatewayAddress))
                                                {
                                                    // Static string.Equals is ordinal and null-tolerant:
                                                    // two null interface types count as equal, and null
                                                    // against a value does not.
                                                    return string.Equals(interfaceKind, obj.interfaceKind);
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
                if (obj != null)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// A null argument or a different type returns false rather than throwing.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                NetworkAdapter networkAdapter = obj as NetworkAdapter;
                if (networkAdapter != null)
                {
                    return Equals(networkAdapter);
                }
                return false;
            }
        }

        /// <summary>
        /// Describes one network filter. Instances sort by kind, name, detail and source in that
        /// order, and hash and compare for equality over the same four fields.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class NetworkFilter : IEquatable<NetworkFilter>, IStructuralEquatable, IComparable<NetworkFilter>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backs kind. Like the other fields, it is assigned only in the constructor and never
            /// changed afterwards.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string filterKind;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string filterName;

            /// <summary>
            /// Holds None as null when a filter has no detail text.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> filterDetail;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string filterSource;

            /// <summary>
            /// Getter-only properties carry the JSON names. Newtonsoft.Json can build instances
            /// through the constructor, whose parameter names match those names.
            /// </summary>
            [JsonProperty("kind")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string kind
            {
                [DebuggerNonUserCode]
                get
                {
                    return filterKind;
                }
            }

            [JsonProperty("name")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string name
            {
                [DebuggerNonUserCode]
                get
                {
                    return filterName;
                }
            }

            /// <summary>
            /// Optional detail. In ordering, None sorts before any Some value under F# generic
            /// comparison.
            /// </summary>
            [JsonProperty("detail")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> detail
            {
                [DebuggerNonUserCode]
                get
                {
                    return filterDetail;
                }
            }

            [JsonProperty("source")]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public string source
            {
                [DebuggerNonUserCode]
                get
                {
                    return filterSource;
                }
            }

            /// <summary>
            /// DynamicDependency keeps this type's fields and properties when the app is trimmed,
            /// so reflection-based serialization still finds them. The constructor stores its
            /// arguments as given, nulls included, with no checks.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkFilter))]
            public NetworkFilter(string kind, string name, FSharpOption<string> detail, string source)
            {
                filterKind = kind;
                filterName = name;
                filterDetail = detail;
                filterSource = source;
            }

            /// <summary>
            /// Uses the same looked-up printf format as the other types in this file.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<NetworkFilter, string>, global::Microsoft.FSharp.Core.Unit, string, string, NetworkFilter>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Compares filterKind, filterName and filterSource ordinally, and filterDetail with
            /// F#'s generic comparer. For example, two filters of kind "rule" named "a" and "b"
            /// return a negative value at the name step, and detail and source are never read.
            /// </summary>
            public int CompareTo(NetworkFilter obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Fetched once up front and used only for the optional detail, since the
                        // string keys go through CompareOrdinal.
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        int a = string.CompareOrdinal(filterKind, obj.filterKind);
                        if (a < 0)
                        {
                            return a;
                        }
                        if (a > 0)
                        {
                            return a;
                        }
                        int b = string.CompareOrdinal(filterName, obj.filterName);
                        if (b < 0)
                        {
                            return b;
                        }
                        if (b > 0)
                        {
                            return b;
                        }
                        // Reached only when kind and name tie. Null (None) against Some gives a
                        // negative result.
                        int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(genericComparer, filterDetail, obj.filterDetail);
                        if (c < 0)
                        {
                            return c;
                        }
                        if (c > 0)
                        {
                            return c;
                        }
                        // The last key's result is returned directly, so 0 here means all four
                        // fields compared equal.
                        return string.CompareOrdinal(filterSource, obj.filterSource);
                    }
                    // Non-null sorts after null, matching the adapter ordering.
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
            public int CompareTo(object obj)
            {
                return CompareTo((NetworkFilter)obj);
            }
            /// <summary>
            /// Same order as the typed CompareTo, but the caller's comparer replaces the generic
            /// one for the detail. The string keys stay ordinal whatever comp is.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                NetworkFilter networkFilter = (NetworkFilter)obj;
                if (this != null)
                {
                    if ((NetworkFilter)obj != null)
                    {
                        int a = string.CompareOrdinal(filterKind, networkFilter.filterKind);
                        if (a < 0)
                        {
                            return a;
                        }
                        if (a > 0)
                        {
                            return a;
                        }
                        int b = string.CompareOrdinal(filterName, networkFilter.filterName);
                        if (b < 0)
                        {
                            return b;
                        }
                        if (b > 0)
                        {
                            return b;
                        }
                        int c = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, filterDetail, networkFilter.filterDetail);
                        if (c < 0)
                        {
                            return c;
                        }
                        if (c > 0)
                        {
                            return c;
                        }
                        return string.CompareOrdinal(filterSource, networkFilter.filterSource);
                    }
                    return 1;
                }
                if ((NetworkFilter)obj != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Mixes field hashes in reverse field order: source, detail, name, kind. Each step
            /// computes constant + (fieldHash + (a &lt;&lt; 6) + (a &gt;&gt; 2)), wrapping on
            /// overflow in the default unchecked context. Starting from a = 0, the first step gives
            /// constant + hash(source). Equal filters always hash alike because Equals checks the
            /// same fields. String hashes can differ between process runs on modern .NET, so stored
            /// values are not comparable across runs.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int a = 0;
                    int num = -1640531527;
                    string text = filterSource;
                    // A null string contributes 0 instead of throwing, which matches Equals
                    // treating two null strings as equal.
                    int num2 = ((text == null) ? 0 : text.GetHashCode());
                    a = num + (num2 + ((a << 6) + (a >> 2)));
                    // Only the detail goes through comp. The three string fields always use their
                    // own GetHashCode.
                    a = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, filterDetail) + ((a << 6) + (a >> 2)));
                    int num3 = -1640531527;
                    text = filterName;
                    int num4 = ((text == null) ? 0 : text.GetHashCode());
                    a = num3 + (num4 + ((a << 6) + (a >> 2)));
                    int num5 = -1640531527;
                    text = filterKind;
                    int num6 = ((text == null) ? 0 : text.GetHashCode());
                    a = num5 + (num6 + ((a << 6) + (a >> 2)));
                    // The accumulated value is returned as is, with no final scrambling step.
                    return a;
                }
                return 0;
            }
            /// <summary>
            /// The parameterless overload passes the generic equality comparer, so it gives the
            /// same value as GetHashCode(comp) with that comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// As in the hash, the comparer applies only to filterDetail. Kind, name and source are
            /// always compared ordinally.
            /// </summary>
            public bool Equals(NetworkFilter obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(filterKind, obj.filterKind))
                        {
                            if (string.Equals(filterName, obj.filterName))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, filterDetail, obj.filterDetail))
                                {
                                    return string.Equals(filterSource, obj.filterSource);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                if (obj != null)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// A non-NetworkFilter or null argument gives false, and the comparer is not used at
            /// all.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                NetworkFilter networkFilter = this;
                NetworkFilter networkFilter2 = obj as NetworkFilter;
                if (networkFilter2 != null)
                {
                    return networkFilter.Equals(networkFilter2, comp);
                }
                return false;
            }
            /// <summary>
            /// The same four-field check as the comparer overload, using F#'s ER equality for the
            /// optional detail.
            /// </summary>
            public bool Equals(NetworkFilter obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (string.Equals(filterKind, obj.filterKind))
                        {
                            if (string.Equals(filterName, obj.filterName))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(filterDetail, obj.filterDetail))
                                {
                                    return string.Equals(filterSource, obj.filterSource);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                if (obj != null)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Falls through to the typed Equals only for NetworkFilter arguments, and returns
            /// false otherwise.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                NetworkFilter networkFilter = obj as NetworkFilter;
                if (networkFilter != null)
                {
                    return Equals(networkFilter);
                }
                return false;
            }
        }

        /// <summary>
        /// Groups the adapters and filters of one report together with an optional platform value.
        /// Its ordering, hashing and equality run over the two arrays element by element through
        /// FSharp.Core.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class NetworkSection : IEquatable<NetworkSection>, IStructuralEquatable, IComparable<NetworkSection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Holds the caller's array itself, so mutating that array after construction changes
            /// this section's equality, ordering and hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal NetworkAdapter[] adapterList;

            /// <summary>
            /// Optional platform string, None as null, serialized as "filterPlatform".
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> platformValue;

            /// <summary>
            /// Shared with the caller in the same way as adapterList. No copy is made.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal NetworkFilter[] filterList;

            [JsonProperty("adapters")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public NetworkAdapter[] adapters
            {
                [DebuggerNonUserCode]
                get
                {
                    return adapterList;
                }
            }

            [JsonProperty("filterPlatform")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> filterPlatform
            {
                [DebuggerNonUserCode]
                get
                {
                    return platformValue;
                }
            }

            [JsonProperty("filters")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public NetworkFilter[] filters
            {
                [DebuggerNonUserCode]
                get
                {
                    return filterList;
                }
            }

            /// <summary>
            /// Stores the three arguments directly, without copying the arrays or checking for
            /// null.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkSection))]
            public NetworkSection(NetworkAdapter[] adapters, FSharpOption<string> filterPlatform, NetworkFilter[] filters)
            {
                adapterList = adapters;
                platformValue = filterPlatform;
                filterList = filters;
            }

            /// <summary>
            /// Uses the same looked-up printf format as the two element types.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<NetworkSection, string>, global::Microsoft.FSharp.Core.Unit, string, string, NetworkSection>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Compares adapters first, then the platform option, then filters. Each step uses the
            /// generic comparer, which compares arrays structurally through each element's own
            /// CompareTo.
            /// </summary>
            public int CompareTo(NetworkSection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Adapter order decides first, so two sections whose adapter arrays differ
                        // never reach the platform or filter comparison.
                        int a = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, adapterList, obj.adapterList);
                        if (a < 0)
                        {
                            return a;
                        }
                        if (a > 0)
                        {
                            return a;
                        }
                        int b = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, platformValue, obj.platformValue);
                        if (b < 0)
                        {
                            return b;
                        }
                        if (b > 0)
                        {
                            return b;
                        }
                        // The filter comparison settles ties on adapters and platform, and its
                        // result is returned unchanged.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, filterList, obj.filterList);
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
            public int CompareTo(object obj)
            {
                return CompareTo((NetworkSection)obj);
            }
            /// <summary>
            /// Same three-key order as the typed CompareTo, but the caller's comparer is passed
            /// down to the elements of both arrays.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                NetworkSection networkSection = (NetworkSection)obj;
                if (this != null)
                {
                    if ((NetworkSection)obj != null)
                    {
                        int a = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, adapterList, networkSection.adapterList);
                        if (a < 0)
                        {
                            return a;
                        }
                        if (a > 0)
                        {
                            return a;
                        }
                        int b = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, platformValue, networkSection.platformValue);
                        if (b < 0)
                        {
                            return b;
                        }
                        if (b > 0)
                        {
                            return b;
                        }
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, filterList, networkSection.filterList);
                    }
                    return 1;
                }
                if ((NetworkSection)obj != null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Combines hashes in reverse field order: filters, then platform, then adapters. It
            /// uses the same shift-and-add mix as NetworkFilter, so element hashes from both array
            /// types feed into the result.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int a = 0;
                    // Starting from a = 0, this first step reduces to constant + hash(filters).
                    a = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, filterList) + ((a << 6) + (a >> 2)));
                    a = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, platformValue) + ((a << 6) + (a >> 2)));
                    a = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, adapterList) + ((a << 6) + (a >> 2)));
                    return a;
                }
                return 0;
            }
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Checks adapters, then platform, then filters, stopping at the first difference. The
            /// comparer flows into element-level equality for both arrays.
            /// </summary>
            public bool Equals(NetworkSection obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, adapterList, obj.adapterList))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, platformValue, obj.platformValue))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, filterList, obj.filterList);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                if (obj != null)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Unlike the element types, which return false only for other types, this forwards to
            /// the comparer-based typed Equals after the type test.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                NetworkSection networkSection = obj as NetworkSection;
                if (networkSection != null)
                {
                    return Equals(networkSection, comp);
                }
                return false;
            }
            /// <summary>
            /// The typed Equals uses the ER form of generic equality on all three fields. Arrays
            /// match when they hold equal elements in the same order.
            /// </summary>
            public bool Equals(NetworkSection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(adapterList, obj.adapterList))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(platformValue, obj.platformValue))
                            {
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(filterList, obj.filterList);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                if (obj != null)
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Returns false for null or a different type, and otherwise defers to the typed
            /// Equals.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                NetworkSection networkSection = obj as NetworkSection;
                if (networkSection != null)
                {
                    return Equals(networkSection);
                }
                return false;
            }
        }
    }
}
