/*
 * Record types whose fields are F# options (optional strings, or optional arrays of item records)
 * get value semantics here: structural equality, ordering and hashing, all routed through
 * FSharp.Core's generic HashCompare helpers. Each data type wraps one optional item array, so
 * comparing or hashing it walks into the array and, element by element, into the item records. The
 * constructors shown are the only places that write the fields, and the fields are read back
 * through getter-only properties. The object and comparer overloads type-test or cast and then
 * forward to the typed overloads, which do the field-by-field work; ToString formats through an F#
 * print format fetched by one shared lookup key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato.Mac
{
    public static partial class ProfilerTypes
    {
        public sealed partial class spMemoryDataType : global::System.IEquatable<ProfilerTypes.spMemoryDataType>, global::System.IComparable<ProfilerTypes.spMemoryDataType>, global::System.IComparable, global::System.Collections.IStructuralEquatable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Comparer-aware equality for the memory data type. Any argument that is not a
            /// spMemoryDataType, null included, yields false before any field is looked at; a match
            /// forwards to the typed overload that takes the same comparer.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                // The type pattern fails for null, so a null argument drops through to the false
                // return below.
                if (obj is ProfilerTypes.spMemoryDataType other)
                {
                    return this.Equals(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Typed equality that compares three fields in a fixed order: Description, then
            /// Manufacturer, then Modules. It stops at the first mismatch, so later fields are
            /// never examined. Each field is an F# option, so two None values count as equal while
            /// None against Some does not.
            /// </summary>
            public bool Equals(ProfilerTypes.spMemoryDataType obj)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    // A null argument can never equal an existing instance, so it returns false
                    // without touching any field.
                    if (obj != null)
                    {
                        // Description comes first. Two options are equal when both are None, or
                        // when both hold strings that are equal by value, ordinal and
                        // case-sensitive.
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.DescriptionValue, obj.DescriptionValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.ManufacturerValue, obj.ManufacturerValue))
                            {
                                // The last field decides the result. The optional module arrays
                                // are compared structurally, by length and then element by element
                                // through each element's own equality, not by array reference. So
                                // two separately built arrays with equal contents count as equal.
                                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.memoryModule[]>>(this.Modules, obj.Modules);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Both sides null count as equal. The same symmetric null rule appears in the
                    // typed Equals of each type below.
                    return obj == null;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Object equality override: an argument of another type, or null, gives false;
            /// otherwise the typed overload without a comparer decides.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is ProfilerTypes.spMemoryDataType other)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }
        /// <summary>
        /// Record wrapping an optional array of NVMe item records. It is serializable and marked as
        /// an F# record type, so FSharp.Core reflection treats its single property as record field
        /// 0. Equality, ordering and hashing all depend only on that one array.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class spNVMeDataType : global::System.IEquatable<ProfilerTypes.spNVMeDataType>, global::System.IComparable<ProfilerTypes.spNVMeDataType>, global::System.IComparable, global::System.Collections.IStructuralEquatable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Backing store for the items: None when no array was supplied, Some holding the array
            /// otherwise. It is hidden from the debugger, so only the public property shows in
            /// watch windows.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]> ItemsValue;
            /// <summary>
            /// DynamicDependency keeps this type's public and non-public fields and properties from
            /// being trimmed whenever the constructor is kept, so reflection over the record still
            /// finds them. The argument is stored as given, without copying the array. A caller
            /// that later writes into that array therefore changes what this record compares and
            /// hashes.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProfilerTypes.spNVMeDataType))]
            public spNVMeDataType(global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]> _items)
            {
                this.ItemsValue = _items;
            }
            /// <summary>
            /// Getter-only view of the items. The CompilationMapping index 0 tells FSharp.Core
            /// reflection that this is the first and only record field.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]> _items
            {
                // Marked as non-user code, so the debugger steps over this getter.
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.ItemsValue;
                }
            }
            /// <summary>
            /// Formats the record through an F# print format whose format text comes from a
            /// resource lookup. The built formatter is then applied to this instance. The three
            /// data and item types here pass the same lookup key, so they share one format text.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ProfilerTypes.spNVMeDataType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ProfilerTypes.spNVMeDataType, string>, global::Microsoft.FSharp.Core.Unit, string, string, ProfilerTypes.spNVMeDataType>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders two data records by their optional item arrays, using FSharp.Core's default
            /// generic comparer. A null argument sorts before any instance, so x.CompareTo(null) is
            /// 1.
            /// </summary>
            public int CompareTo(ProfilerTypes.spNVMeDataType obj)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        // F# option ordering puts None before any Some. Two Some arrays are
                        // compared structurally through their elements' own ordering, and the sign
                        // of that comparison is returned.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.ItemsValue, obj.ItemsValue);
                    }
                    else
                    {
                        // A non-null instance ranks above null, which keeps nulls at the front of
                        // a sorted sequence.
                        return 1;
                    }
                }
                else
                {
                    // Reached when this reference is null. It completes the null rules: null sorts
                    // before non-null and equals null.
                    if (obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Non-generic IComparable entry point. The cast throws InvalidCastException for an
            /// argument of any other type, while a null argument casts to null and so compares as
            /// 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((ProfilerTypes.spNVMeDataType)obj);
            }
            /// <summary>
            /// Comparer-aware ordering used by structural comparison. It follows the same null
            /// rules as the typed CompareTo, but passes the supplied IComparer down to compare the
            /// item arrays, so the caller's comparer reaches the nested items.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast happens up front. A wrong type throws here before any null check,
                // whereas null passes the cast and is handled by the branches below.
                var x = (ProfilerTypes.spNVMeDataType)obj;
#pragma warning disable 1244
                if (this != null)
                {
                    if ((ProfilerTypes.spNVMeDataType)obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]>>(comp, this.ItemsValue, x.ItemsValue);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if ((ProfilerTypes.spNVMeDataType)obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Structural hash over the single field. It mixes the field's hash into a running
            /// value in the same shape the item records use, so records that are equal under comp
            /// hash alike.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    var num = 0;
                    // With num starting at 0, both shift terms are 0, so the result is the items'
                    // hash plus -1640531527. For example, an items hash of 10 gives -1640531517,
                    // and None hashes to 0, giving -1640531527. In C#'s default unchecked context
                    // the additions wrap on overflow.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]>>(comp, this.ItemsValue) + ((num << 6) + (num >> 2)));
                    return num;
                }
                else
                {
                    return 0;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// The default hash uses FSharp.Core's generic equality comparer to match the
            /// field-by-field equality of the parameterless Equals, so equal records land in the
            /// same bucket of a Dictionary or HashSet.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Comparer-aware equality with the same null rules as the typed Equals. The supplied
            /// comparer is threaded into the structural comparison of the item arrays.
            /// </summary>
            public bool Equals(ProfilerTypes.spNVMeDataType obj, global::System.Collections.IEqualityComparer comp)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Equal only when both options are None, or both are Some with arrays of
                        // equal length whose elements match pairwise under comp.
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]>>(comp, this.ItemsValue, obj.ItemsValue);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Any argument that is null or of another type gives false. A matching record forwards
            /// to the typed comparer overload.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is ProfilerTypes.spNVMeDataType other)
                {
                    return this.Equals(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Typed equality without a comparer. Records are equal when both item options are
            /// None, or both are Some with arrays of equal length and pairwise-equal elements.
            /// </summary>
            public bool Equals(ProfilerTypes.spNVMeDataType obj)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spNVMeItem[]>>(this.ItemsValue, obj.ItemsValue);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Object override: null or an argument of another type gives false; otherwise the
            /// typed Equals decides.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is ProfilerTypes.spNVMeDataType other)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }
        /// <summary>
        /// Record for one NVMe entry with six optional string fields. Equality and hashing cover
        /// all six fields. Ordering compares the name first and hands ties to
        /// ProfilerTypes.CompareNvmeItems.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class spNVMeItem : global::System.IEquatable<ProfilerTypes.spNVMeItem>, global::System.IComparable<ProfilerTypes.spNVMeItem>, global::System.IComparable, global::System.Collections.IStructuralEquatable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Each backing field holds None when its value was absent and Some string otherwise.
            /// All six are hidden from the debugger in favour of the public properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> NameValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> BsdNameValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> LinkSpeedValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> LinkWidthValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> DeviceRevisionValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> TrimSupportValue;
            /// <summary>
            /// Stores the six arguments into their backing fields in parameter order, with no
            /// validation. The parameter order matches the record field indexes 0 to 5 declared on
            /// the properties below, which FSharp.Core reflection relies on.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProfilerTypes.spNVMeItem))]
            public spNVMeItem(global::Microsoft.FSharp.Core.FSharpOption<string> _name, global::Microsoft.FSharp.Core.FSharpOption<string> bsd_name, global::Microsoft.FSharp.Core.FSharpOption<string> link_speed, global::Microsoft.FSharp.Core.FSharpOption<string> link_width, global::Microsoft.FSharp.Core.FSharpOption<string> device_revision, global::Microsoft.FSharp.Core.FSharpOption<string> spnvme_trim_support)
            {
                this.NameValue = _name;
                this.BsdNameValue = bsd_name;
                this.LinkSpeedValue = link_speed;
                this.LinkWidthValue = link_width;
                this.DeviceRevisionValue = device_revision;
                this.TrimSupportValue = spnvme_trim_support;
            }
            /// <summary>
            /// Field index 0. The name is the first key when items are ordered.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> Name
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.NameValue;
                }
            }
            /// <summary>
            /// Field index 1. It is not the primary ordering key, but it takes part in equality and
            /// hashing.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> bsd_name
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.BsdNameValue;
                }
            }
            /// <summary>
            /// Field index 2. Link speed is kept as an optional string rather than a number, so
            /// equality is textual: "8.0" and "8" are unequal.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> link_speed
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.LinkSpeedValue;
                }
            }
            /// <summary>
            /// Field index 3. Like link speed, it is compared as text, not as a number.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> link_width
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.LinkWidthValue;
                }
            }
            /// <summary>
            /// Field index 4.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> device_revision
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.DeviceRevisionValue;
                }
            }
            /// <summary>
            /// Field index 5. It is stored as an optional string, so any textual value, not just a
            /// yes or no, is kept and compared as written.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public global::Microsoft.FSharp.Core.FSharpOption<string> spnvme_trim_support
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.TrimSupportValue;
                }
            }
            /// <summary>
            /// Uses the same lookup key and formatting approach as the data types' ToString,
            /// applied to this item.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ProfilerTypes.spNVMeItem, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ProfilerTypes.spNVMeItem, string>, global::Microsoft.FSharp.Core.Unit, string, string, ProfilerTypes.spNVMeItem>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders NVMe items by comparing their optional names first with the default generic
            /// comparer. Only when the names tie does ProfilerTypes.CompareNvmeItems decide. Null
            /// arguments sort first, as in the data types.
            /// </summary>
            public int CompareTo(ProfilerTypes.spNVMeItem obj)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Option ordering puts an item with no name before any named one. Two
                        // names compare as strings, ordinally under F#'s generic comparison, so
                        // "Apple" sorts before "apple" because 'A' (0x41) is below 'a' (0x61).
                        var num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.NameValue, obj.NameValue);
                        // Any nonzero result is returned unchanged, so only a tie on the name
                        // reaches the tie-break call.
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // The names are equal here: both None, or equal strings. The rest of the
                        // order comes from the helper, which receives both items and null.
                        return ProfilerTypes.CompareNvmeItems(this, obj, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Non-generic entry point. A wrong type throws InvalidCastException at the cast, while
            /// null casts through and compares as 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((ProfilerTypes.spNVMeItem)obj);
            }
            /// <summary>
            /// Comparer-aware ordering. The caller's comparer is used for the name and passed on to
            /// CompareNvmeItemsWithComparer to break ties, unlike the typed CompareTo, which calls
            /// CompareNvmeItems.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast runs before the null checks, so a wrong type throws immediately and
                // null falls to the branches below.
                var x = (ProfilerTypes.spNVMeItem)obj;
#pragma warning disable 1244
                if (this != null)
                {
                    if ((ProfilerTypes.spNVMeItem)obj != null)
                    {
                        // The primary key is the optional name, compared with the supplied
                        // comparer rather than the default one.
                        var num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.NameValue, x.NameValue);
                        if (num < 0)
                        {
                            return num;
                        }
                        if (num > 0)
                        {
                            return num;
                        }
                        // Names tie under comp, so the helper receives the same comparer and both
                        // items to decide the rest.
                        return ProfilerTypes.CompareNvmeItemsWithComparer(comp, this, x, null);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if ((ProfilerTypes.spNVMeItem)obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Mixes all six fields into one hash in reverse declaration order, trim support first
            /// and the name last. Every field that Equals checks also feeds the hash, so items
            /// equal under comp hash alike.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    int num = 0;
                    // Each step adds the field's hash to the running value shifted left by 6 plus
                    // the value shifted right by 2, then adds -1640531527. With num at 0, this
                    // first step reduces to the trim-support hash minus 1640531527, and a None
                    // field contributes a hash of 0.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.TrimSupportValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.DeviceRevisionValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.LinkWidthValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.LinkSpeedValue) + ((num << 6) + (num >> 2)));
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.BsdNameValue) + ((num << 6) + (num >> 2)));
                    // Each step folds in the previous value, so moving a string from one field to
                    // another generally changes the result even though the same strings are
                    // present.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.NameValue) + ((num << 6) + (num >> 2)));
                    return num;
                }
                else
                {
                    return 0;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// The default hash goes through FSharp.Core's generic equality comparer, pairing with
            /// the parameterless Equals for use in hashed collections.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Comparer-aware equality over all six fields in declaration order. It returns false
            /// at the first field that differs under comp, so later fields are skipped.
            /// </summary>
            public bool Equals(ProfilerTypes.spNVMeItem obj, global::System.Collections.IEqualityComparer comp)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The name is checked first; a mismatch here returns false without looking
                        // at the other five fields.
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.NameValue, obj.NameValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.BsdNameValue, obj.BsdNameValue))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.LinkSpeedValue, obj.LinkSpeedValue))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.LinkWidthValue, obj.LinkWidthValue))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.DeviceRevisionValue, obj.DeviceRevisionValue))
                                        {
                                            // Every earlier field matched, so trim support alone
                                            // decides the result.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(comp, this.TrimSupportValue, obj.TrimSupportValue);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// An argument that is null or of another type gives false. A matching item forwards to
            /// the typed comparer overload.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is ProfilerTypes.spNVMeItem other)
                {
                    return this.Equals(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Typed equality without a comparer, with the same field order and short-circuit as
            /// the comparer overload. Two items are equal only when each pair of options is both
            /// None, or both Some with ordinal, case-sensitive equal strings.
            /// </summary>
            public bool Equals(ProfilerTypes.spNVMeItem obj)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.NameValue, obj.NameValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.BsdNameValue, obj.BsdNameValue))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.LinkSpeedValue, obj.LinkSpeedValue))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.LinkWidthValue, obj.LinkWidthValue))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.DeviceRevisionValue, obj.DeviceRevisionValue))
                                        {
                                            // After five matches, the trim-support options decide
                                            // equality.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<string>>(this.TrimSupportValue, obj.TrimSupportValue);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Object override: null or an argument of another type gives false; otherwise the
            /// typed Equals decides.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is ProfilerTypes.spNVMeItem other)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }
        /// <summary>
        /// Record wrapping an optional array of Serial ATA item records. It has the same
        /// single-field equality, ordering and hashing as the NVMe data type. How nested items
        /// compare depends on spSerialATAItem's own members.
        /// </summary>
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class spSerialATADataType : global::System.IEquatable<ProfilerTypes.spSerialATADataType>, global::System.IComparable<ProfilerTypes.spSerialATADataType>, global::System.IComparable, global::System.Collections.IStructuralEquatable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// None when no item array was supplied, Some holding the array otherwise. It is hidden
            /// from the debugger behind the public property.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]> ItemsValue;
            /// <summary>
            /// Keeps this type's fields and properties from being trimmed, and stores the array
            /// reference as given, without copying it.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProfilerTypes.spSerialATADataType))]
            public spSerialATADataType(global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]> _items)
            {
                this.ItemsValue = _items;
            }
            /// <summary>
            /// Getter-only view of the items, marked as F# record field 0 for FSharp.Core
            /// reflection.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]> _items
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.ItemsValue;
                }
            }
            /// <summary>
            /// Uses the same shared format lookup key as the NVMe types.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<ProfilerTypes.spSerialATADataType, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<ProfilerTypes.spSerialATADataType, string>, global::Microsoft.FSharp.Core.Unit, string, string, ProfilerTypes.spSerialATADataType>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }
            /// <summary>
            /// Orders by the optional item arrays with the default generic comparer: None before
            /// Some, and arrays compared structurally. A null argument gives 1.
            /// </summary>
            public int CompareTo(ProfilerTypes.spSerialATADataType obj)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]>>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.ItemsValue, obj.ItemsValue);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// A wrong type throws InvalidCastException at the cast, and null compares as 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((ProfilerTypes.spSerialATADataType)obj);
            }
            /// <summary>
            /// Comparer-aware ordering that passes the supplied IComparer into the array
            /// comparison, with the same null rules as the typed overload.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast happens before the null checks, so only a wrong type throws here.
                var x = (ProfilerTypes.spSerialATADataType)obj;
#pragma warning disable 1244
                if (this != null)
                {
                    if ((ProfilerTypes.spSerialATADataType)obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]>>(comp, this.ItemsValue, x.ItemsValue);
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if ((ProfilerTypes.spSerialATADataType)obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Single-field structural hash using the supplied comparer, in the same mixing shape
            /// as the other records.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    var num = 0;
                    // With num at 0, the shift terms vanish, so the result is the items' hash plus
                    // -1640531527. An items field of None therefore hashes to -1640531527.
                    num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]>>(comp, this.ItemsValue) + ((num << 6) + (num >> 2)));
                    return num;
                }
                else
                {
                    return 0;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// The default hash uses FSharp.Core's generic equality comparer, so equal records
            /// share a hash in hashed collections.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Comparer-aware equality: a null argument is unequal to an instance, and the item
            /// arrays are compared structurally under comp.
            /// </summary>
            public bool Equals(ProfilerTypes.spSerialATADataType obj, global::System.Collections.IEqualityComparer comp)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]>>(comp, this.ItemsValue, obj.ItemsValue);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// An argument that is null or of another type gives false. A matching record forwards
            /// to the typed comparer overload.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                if (obj is ProfilerTypes.spSerialATADataType other)
                {
                    return this.Equals(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Typed equality: both item options must be None, or both Some with equal-length
            /// arrays whose elements are pairwise equal.
            /// </summary>
            public bool Equals(ProfilerTypes.spSerialATADataType obj)
            {
#pragma warning disable 1244
                if (this != null)
                {
                    if (obj != null)
                    {
                        return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<ProfilerTypes.spSerialATAItem[]>>(this.ItemsValue, obj.ItemsValue);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
#pragma warning restore 1244
            }
            /// <summary>
            /// Object override: null or an argument of another type gives false; otherwise the
            /// typed Equals decides.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is ProfilerTypes.spSerialATADataType other)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }
        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class spSerialATAItem : global::System.IEquatable<ProfilerTypes.spSerialATAItem>, global::System.IComparable<ProfilerTypes.spSerialATAItem>, global::System.IComparable, global::System.Collections.IStructuralEquatable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Five optional string fields, each None when absent. Unlike the NVMe item, there are
            /// no link speed or width fields, and a medium-type field appears instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> NameValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> BsdNameValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> DeviceRevisionValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> MediumTypeValue;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<string> TrimSupportValue;
            /// <summary>
            /// Stores the five arguments into their backing fields in parameter order, without
            /// checks. DynamicDependency keeps the fields and properties reachable by reflection
            /// after trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ProfilerTypes.spSerialATAItem))]
            public spSerialATAItem(global::Microsoft.FSharp.Core.FSharpOption<string> _name, global::Microsoft.FSharp.Core.FSharpOption<string> bsd_name, global::Microsoft.FSharp.Core.FSharpOption<string> device_revision, global::Microsoft.FSharp.Core.FSharpOption<string> medium_type, global::Microsoft.FSharp.Core.FSharpOption<string> spsata_trim_support)
            {
                this.NameValue = _name;
                this.BsdNameValue = bsd_name;
                this.DeviceRevisionValue = device_revision;
                this.MediumTypeValue = medium_type;
                this.TrimSupportValue = spsata_trim_support;
            }
        }
    }
}
