/*
 * Defines immutable record types for device sensor readings, device warranties, endpoint security
 * key/value entries and event log rows, each exposing read-only snake_case properties over stored
 * values. The first three types implement equality, hashing and ordering. Their public members
 * handle nulls, compare leading string fields with ordinal comparison, return early once a field
 * decides the result, and then either finish inline or hand the running result to helper methods.
 * Hashing and equality without an explicit comparer go through F#'s generic equality comparer.
 * ToString formats the whole record through F# printf, using a format string fetched from
 * ResourceDecoder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ApiTypes
{
    public sealed partial class DeviceSensorReading : IEquatable<DeviceSensorReading>, IStructuralEquatable, IComparable<DeviceSensorReading>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The mapping attribute marks this property as record field 3, which F# reflection and
        /// printing use to order the record's fields.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string device_label
        {
            [DebuggerNonUserCode]
            get
            {
                return DeviceLabelValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string sensor_type
        {
            [DebuggerNonUserCode]
            get
            {
                return SensorTypeValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string channel
        {
            [DebuggerNonUserCode]
            get
            {
                return ChannelValue;
            }
        }

        /// <summary>
        /// Stored as a double, so equality on this reading is exact and NaN never equals itself
        /// under the default double comparison.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public double value
        {
            [DebuggerNonUserCode]
            get
            {
                return ReadingValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string unit
        {
            [DebuggerNonUserCode]
            get
            {
                return UnitValue;
            }
        }

        /// <summary>
        /// An F# option whose None is represented by a null reference, so test it with IsSome or a
        /// null check before reading Value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<double> min_value
        {
            [DebuggerNonUserCode]
            get
            {
                return MinValueOption;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<double> max_value
        {
            [DebuggerNonUserCode]
            get
            {
                return MaxValueOption;
            }
        }

        /// <summary>
        /// Prints the record with F# printf, using a format string looked up by key; DeviceWarranty
        /// and EndpointSecurityEntry look up the same key.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DeviceSensorReading, string>, Unit, string, string, DeviceSensorReading>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Ordinal, field-by-field ordering: a null argument sorts before this instance, and two
        /// nulls compare equal.
        /// </summary>
        public int CompareTo(DeviceSensorReading obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // CompareOrdinal returns the difference of the first differing chars, not only
                    // -1 or 1, so callers must test the sign only; for example "a" against "c"
                    // gives -2.
                    int num = string.CompareOrdinal(CapturedAtValue, obj.CapturedAtValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    // Only reached when the capture times are identical, so the device class
                    // breaks ties.
                    int num2 = string.CompareOrdinal(DeviceClassValue, obj.DeviceClassValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    // A positive or zero class result is handed on, and the helper decides the
                    // final order from it and from the remaining fields.
                    return CompareSensorReadings(this, obj, num2, null);
                }
                // Non-null instances sort after null.
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for an object of another type; a null
        /// argument casts to null and yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((DeviceSensorReading)obj);
        }

        /// <summary>
        /// Same key order as CompareTo(DeviceSensorReading), but the comparer is passed on so the
        /// helper can compare the remaining fields with it.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            DeviceSensorReading deviceSensorReading = (DeviceSensorReading)obj;
            if (this != null)
            {
                if ((DeviceSensorReading)obj != null)
                {
                    int num = string.CompareOrdinal(CapturedAtValue, deviceSensorReading.CapturedAtValue);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num2 = string.CompareOrdinal(DeviceClassValue, deviceSensorReading.DeviceClassValue);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    return CompareSensorReadingsWith(comp, this, deviceSensorReading, num2, null);
                }
                return 1;
            }
            if ((DeviceSensorReading)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash comes entirely from the helper, which receives the comparer; a null receiver
        /// would hash to 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return HashSensorReading(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer so that the plain hash agrees with the
        /// comparer-based overload.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Rejects the pair early when the capture times differ; otherwise all remaining field
        /// checks happen in the helper with the given comparer.
        /// </summary>
        public bool Equals(DeviceSensorReading obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(CapturedAtValue, obj.CapturedAtValue))
                    {
                        return EqualsSensorValues(this, obj, comp, null);
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Any non-DeviceSensorReading argument, null included, gives false without throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            DeviceSensorReading deviceSensorReading = obj as DeviceSensorReading;
            if (deviceSensorReading != null)
            {
                return Equals(deviceSensorReading, comp);
            }
            return false;
        }

        /// <summary>
        /// Checks the capture time and device class ordinally before the helper compares the rest,
        /// so cheap string mismatches end the check early.
        /// </summary>
        public bool Equals(DeviceSensorReading obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(CapturedAtValue, obj.CapturedAtValue))
                    {
                        if (string.Equals(DeviceClassValue, obj.DeviceClassValue))
                        {
                            return EqualsSensorReading(this, obj, null);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Routes through the typed Equals, so object-based and typed equality give the same
        /// answer.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            DeviceSensorReading deviceSensorReading = obj as DeviceSensorReading;
            if (deviceSensorReading != null)
            {
                return Equals(deviceSensorReading);
            }
            return false;
        }
    }

    /// <summary>
    /// Warranty record for one device: a string id and source, several optional text fields, a
    /// collection time, an update time and an array of entitlements.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class DeviceWarranty : IEquatable<DeviceWarranty>, IStructuralEquatable, IComparable<DeviceWarranty>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing field for id; ordering and the comparer-based equality both test this field
        /// before anything else.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string warrantyId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string sourceName;

        /// <summary>
        /// Optional text fields use F# options, so a missing value is None (a null reference)
        /// rather than an empty string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> sourceVersionText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> deviceIdentifierText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> productFamilyName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> lastRefreshedText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string collectionTime;

        /// <summary>
        /// Holds the caller's array reference as given, so changes made to that array afterwards
        /// show through entitlements.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal WarrantyEntitlement[] entitlementList;

        /// <summary>
        /// Optional text that, going by its property name, carries a reason when the warranty data
        /// is unavailable; the code itself only stores and returns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> unavailableText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string updateTime;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id
        {
            [DebuggerNonUserCode]
            get
            {
                return warrantyId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string source
        {
            [DebuggerNonUserCode]
            get
            {
                return sourceName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> source_version
        {
            [DebuggerNonUserCode]
            get
            {
                return sourceVersionText;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> device_identifier
        {
            [DebuggerNonUserCode]
            get
            {
                return deviceIdentifierText;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<string> product_family
        {
            [DebuggerNonUserCode]
            get
            {
                return productFamilyName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<string> vendor_last_refreshed
        {
            [DebuggerNonUserCode]
            get
            {
                return lastRefreshedText;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string collected_at
        {
            [DebuggerNonUserCode]
            get
            {
                return collectionTime;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public WarrantyEntitlement[] entitlements
        {
            [DebuggerNonUserCode]
            get
            {
                return entitlementList;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<string> unavailable_reason
        {
            [DebuggerNonUserCode]
            get
            {
                return unavailableText;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public string updated_at
        {
            [DebuggerNonUserCode]
            get
            {
                return updateTime;
            }
        }

        /// <summary>
        /// DynamicDependency keeps every field and property of this type from being trimmed, so
        /// reflection-based printing or serialization can still find them; each argument is stored
        /// unchanged.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DeviceWarranty))]
        public DeviceWarranty(string id, string source, FSharpOption<string> source_version, FSharpOption<string> device_identifier, FSharpOption<string> product_family, FSharpOption<string> vendor_last_refreshed, string collected_at, WarrantyEntitlement[] entitlements, FSharpOption<string> unavailable_reason, string updated_at)
        {
            warrantyId = id;
            sourceName = source;
            sourceVersionText = source_version;
            deviceIdentifierText = device_identifier;
            productFamilyName = product_family;
            lastRefreshedText = vendor_last_refreshed;
            collectionTime = collected_at;
            entitlementList = entitlements;
            unavailableText = unavailable_reason;
            updateTime = updated_at;
        }

        /// <summary>
        /// Formats with the same printf format key as the other record types in this file.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<DeviceWarranty, string>, Unit, string, string, DeviceWarranty>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// The id decides the order when it sorts lower; otherwise the id result goes to the
        /// helper, which settles equal or higher ids using the other fields.
        /// </summary>
        public int CompareTo(DeviceWarranty obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = string.CompareOrdinal(warrantyId, obj.warrantyId);
                    if (num < 0)
                    {
                        return num;
                    }
                    return CompareWarrantiesChained(this, obj, num, null);
                }
                // Non-null sorts after null, matching the other record types here.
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
            return CompareTo((DeviceWarranty)obj);
        }

        /// <summary>
        /// Like CompareTo(DeviceWarranty), but passes the comparer to the helper; a
        /// non-DeviceWarranty argument makes the cast throw.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            DeviceWarranty deviceWarranty = (DeviceWarranty)obj;
            if (this != null)
            {
                if ((DeviceWarranty)obj != null)
                {
                    int num = string.CompareOrdinal(warrantyId, deviceWarranty.warrantyId);
                    if (num < 0)
                    {
                        return num;
                    }
                    return CompareWarrantiesWithChained(comp, this, deviceWarranty, num, null);
                }
                return 1;
            }
            if ((DeviceWarranty)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Delegates to the helper with the comparer; a null receiver would give 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return HashWarranty(comp, this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// A differing id returns false at once; equal ids leave the rest of the comparison to the
        /// helper with the supplied comparer.
        /// </summary>
        public bool Equals(DeviceWarranty obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(warrantyId, obj.warrantyId))
                    {
                        return EqualsWarrantyWithComparer(this, obj, comp, null);
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// The type pattern fails for null and for other types, so both give false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            DeviceWarranty deviceWarranty = this;
            if (obj is DeviceWarranty rhs)
            {
                return deviceWarranty.Equals(rhs, comp);
            }
            return false;
        }

        /// <summary>
        /// Unlike the comparer overload, this one does no id check itself and leaves every field to
        /// the helper.
        /// </summary>
        public bool Equals(DeviceWarranty obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return EqualsWarranty(this, obj, null);
                }
                return false;
            }
            return !(obj != null);
        }

        public sealed override bool Equals(object obj)
        {
            DeviceWarranty deviceWarranty = obj as DeviceWarranty;
            if (deviceWarranty != null)
            {
                return Equals(deviceWarranty);
            }
            return false;
        }
    }

    /// <summary>
    /// Flat record of four strings (id, key, value, category) whose equality, ordering and hashing
    /// are all done inline over those four fields.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class EndpointSecurityEntry : IEquatable<EndpointSecurityEntry>, IStructuralEquatable, IComparable<EndpointSecurityEntry>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string entryId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string entryKey;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string entryValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string entryCategory;
        /// <summary>
        /// Field 0 and the first sort key; key, value and category follow in that order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id
        {
            [DebuggerNonUserCode]
            get
            {
                return entryId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string key
        {
            [DebuggerNonUserCode]
            get
            {
                return entryKey;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string value
        {
            [DebuggerNonUserCode]
            get
            {
                return entryValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string category
        {
            [DebuggerNonUserCode]
            get
            {
                return entryCategory;
            }
        }

        /// <summary>
        /// Stores the four strings as given; nulls are accepted and handled by the equality,
        /// ordering and hash members.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EndpointSecurityEntry))]
        public EndpointSecurityEntry(string id, string key, string value, string category)
        {
            entryId = id;
            entryKey = key;
            entryValue = value;
            entryCategory = category;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<EndpointSecurityEntry, string>, Unit, string, string, EndpointSecurityEntry>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Lexicographic ordinal order over id, key, value, category: for example ("1","a",…) sorts
        /// before ("1","b",…) because the ids tie and the keys decide.
        /// </summary>
        public int CompareTo(EndpointSecurityEntry obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = string.CompareOrdinal(entryId, obj.entryId);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num2 = string.CompareOrdinal(entryKey, obj.entryKey);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    int num3 = string.CompareOrdinal(entryValue, obj.entryValue);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    // The last field's result is returned as is, so equal entries yield 0.
                    return string.CompareOrdinal(entryCategory, obj.entryCategory);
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
            return CompareTo((EndpointSecurityEntry)obj);
        }

        /// <summary>
        /// The comparer is not consulted; strings are compared ordinally exactly as in
        /// CompareTo(EndpointSecurityEntry), and a wrongly typed argument makes the cast throw.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            EndpointSecurityEntry endpointSecurityEntry = (EndpointSecurityEntry)obj;
            if (this != null)
            {
                if ((EndpointSecurityEntry)obj != null)
                {
                    int num = string.CompareOrdinal(entryId, endpointSecurityEntry.entryId);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    int num2 = string.CompareOrdinal(entryKey, endpointSecurityEntry.entryKey);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    int num3 = string.CompareOrdinal(entryValue, endpointSecurityEntry.entryValue);
                    if (num3 < 0)
                    {
                        return num3;
                    }
                    if (num3 > 0)
                    {
                        return num3;
                    }
                    return string.CompareOrdinal(entryCategory, endpointSecurityEntry.entryCategory);
                }
                return 1;
            }
            if ((EndpointSecurityEntry)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Combines the four string hashes in reverse field order (category, value, key, id), with
        /// null strings contributing 0, using string.GetHashCode; that hash is randomized per
        /// process, so values must not be persisted or compared across runs.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                // Each step adds this fixed constant, the field hash and shifted copies of the
                // running value; int arithmetic wraps silently on overflow.
                int num2 = -1640531527;
                string text = entryCategory;
                int num3;
                if (text == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = text.GetHashCode();
                }
                // Worked example: with num starting at 0 and a null category, num3 is 0 and the
                // shifts add 0, so num becomes -1640531527 after this step.
                num = num2 + (num3 + ((num << 6) + (num >> 2)));
                int num4 = -1640531527;
                text = entryValue;
                int num5;
                if (text == null)
                {
                    num5 = 0;
                }
                else
                {
                    num5 = text.GetHashCode();
                }
                // The running value is shifted left by 6 and arithmetically right by 2, so the
                // result depends on field order: swapping the key and value strings changes the
                // hash.
                num = num4 + (num5 + ((num << 6) + (num >> 2)));
                int num6 = -1640531527;
                text = entryKey;
                int num7;
                if (text == null)
                {
                    num7 = 0;
                }
                else
                {
                    num7 = text.GetHashCode();
                }
                num = num6 + (num7 + ((num << 6) + (num >> 2)));
                int num8 = -1640531527;
                text = entryId;
                int num9;
                if (text == null)
                {
                    num9 = 0;
                }
                else
                {
                    num9 = text.GetHashCode();
                }
                num = num8 + (num9 + ((num << 6) + (num >> 2)));
                // Equal entries produce equal hashes because Equals compares the same four strings
                // with ordinal string.Equals.
                return num;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares all four fields with ordinal string.Equals, stopping at the first mismatch; the
        /// comparer is not used, so this matches the comparer-free overload.
        /// </summary>
        public bool Equals(EndpointSecurityEntry obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(entryId, obj.entryId))
                    {
                        if (string.Equals(entryKey, obj.entryKey))
                        {
                            if (string.Equals(entryValue, obj.entryValue))
                            {
                                return string.Equals(entryCategory, obj.entryCategory);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// False for null or any other type; otherwise defers to the typed comparer overload.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            EndpointSecurityEntry endpointSecurityEntry = this;
            if (obj is EndpointSecurityEntry rhs)
            {
                return endpointSecurityEntry.Equals(rhs, comp);
            }
            return false;
        }

        /// <summary>
        /// Same four-field ordinal check as the comparer overload; two null receivers or arguments
        /// are only equal when both are null.
        /// </summary>
        public bool Equals(EndpointSecurityEntry obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(entryId, obj.entryId))
                    {
                        if (string.Equals(entryKey, obj.entryKey))
                        {
                            if (string.Equals(entryValue, obj.entryValue))
                            {
                                return string.Equals(entryCategory, obj.entryCategory);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return !(obj != null);
        }

        /// <summary>
        /// Routes through the typed Equals so object and typed equality agree.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            EndpointSecurityEntry endpointSecurityEntry = obj as EndpointSecurityEntry;
            if (endpointSecurityEntry != null)
            {
                return Equals(endpointSecurityEntry);
            }
            return false;
        }
    }

    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed partial class EventLog : IEquatable<EventLog>, IStructuralEquatable, IComparable<EventLog>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Event log row; the constructor stores each argument once and nothing shown here changes
        /// the fields afterwards.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string logId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string processName;

        /// <summary>
        /// Holds the constructor's process_path argument.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string processPath2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string eventTime;

        /// <summary>
        /// The event type and level are held as doubles rather than integers, so any equality test
        /// on them is an exact floating-point comparison.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double eventTypeCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string eventCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double levelValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double timeToEventValue;

        /// <summary>
        /// Raw XML text for the event, stored unparsed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string xmlPayload;

        /// <summary>
        /// Trimming keeps all fields and properties of EventLog; each parameter maps one-to-one
        /// onto a backing field in declaration order.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EventLog))]
        public EventLog(string id, string process_name, string process_path, string timestamp, double event_type, string event_id, double level, double time_to_event, string xml)
        {
            logId = id;
            processName = process_name;
            processPath2 = process_path;
            eventTime = timestamp;
            eventTypeCode = event_type;
            eventCode = event_id;
            levelValue = level;
            timeToEventValue = time_to_event;
            xmlPayload = xml;
        }
    }
}
