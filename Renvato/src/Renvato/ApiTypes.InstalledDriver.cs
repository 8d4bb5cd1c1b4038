/*
 * Gives the ingest payload structural equality and defines an immutable installed-driver record
 * that can be compared for equality, ordered and hashed. The payload's typed Equals checks its
 * fields one after another, stopping at the first mismatch, and hands the remaining fields to
 * EqualsLogAndDriverGroup. An InstalledDriver gets all twenty-six values once, through its
 * constructor, and exposes each through a read-only property tagged with its position. Ordering
 * compares id, then hash, then name, and passes the later fields to CompareDriverLabels or
 * CompareDriverLabelsWith. Equality and hashing also hand their later fields to helpers, so two
 * records that compare equal must also get the same hash code.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>Types for API payloads.</summary>
public static partial class ApiTypes
{
    public sealed partial class IngestPayload : IEquatable<IngestPayload>, IStructuralEquatable
    {
        /// <summary>
        /// Returns true only when both payloads are non-null and every compared field matches. Two
        /// null references count as equal, and null compared with a non-null payload returns false.
        /// </summary>
        public bool Equals(IngestPayload? obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // The checks stop at the first mismatch. Each GenericEqualityERIntrinsic call
                    // uses F# structural equality: arrays are compared element by element, options
                    // by their contents, and NaN counts as equal to itself. Two arrays holding
                    // equal items in the same order therefore match even when they are different
                    // array instances.
                    if ((this.metadata2.Equals(obj.metadata2)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<CollectionContext>>(this.collectionContext, obj.collectionContext))
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SystemSnapshot[]>(this.systemSnapshots2, obj.systemSnapshots2)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ProcessMetric[]>(this.processMetrics2, obj.processMetrics2)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ProcessInstance[]>(this.processInstances2, obj.processInstances2)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<OperationRecord[]>(this.operationRecords2, obj.operationRecords2)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<OperationAttribution[]>(this.operationAttributions2, obj.operationAttributions2)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DeviceSensorReading[]>(this.deviceSensorReadings, obj.deviceSensorReadings)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<AgentHealth[]>(this.agentHealthRecords, obj.agentHealthRecords))
                    {
                        // Every field compared above has matched, so the helper's result decides
                        // equality for the fields that remain.
                        return EqualsLogAndDriverGroup(this, obj, null);
                    }
                    return false;
                }
                return false;
            }
            // This branch is reached only when the receiver is null. It returns true just when the
            // argument is also null.
            return obj == null;
        }

        /// <summary>
        /// Objects of any other type, including null, are never equal to a payload. A payload
        /// argument is passed on to the typed overload above.
        /// </summary>
        public sealed override bool Equals(object? obj)
        {
            IngestPayload? tmp;
            if ((tmp = obj as IngestPayload) != null)
            {
                return this.Equals(tmp);
            }
            return false;
        }
    }

    /// <summary>
    /// Record of one installed driver. Its fields are set only in the constructor, so an instance
    /// never changes after it is built and is safe to use as a dictionary key or in a sorted set.
    /// </summary>
    [Serializable]
    public sealed class InstalledDriver : IEquatable<InstalledDriver>, IStructuralEquatable, IComparable<InstalledDriver>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The fields are hidden from the debugger view, so a debugger shows their values through
        /// the matching public properties. Fields of type FSharpOption&lt;string&gt; use None, a
        /// null reference, when a value is absent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string driverId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string driverHash;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverDisplayName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverVendor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string driverType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string driverClass;
        /// <summary>
        /// The start type, status, file size and memory size are all stored as double, so an
        /// integer value taken from JSON round-trips unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double driverStartType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double driverStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverFilePath;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double driverFileSize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double driverMemorySizeKb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverModifiedTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverFileDescription;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverProductName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool driverIsFileMissing;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverInfFile;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverSigner;
        /// <summary>
        /// This field has three states: None (unknown), Some true and Some false. Code that reads
        /// it must handle all three and must not treat None as false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> driverIsSigned;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverSignatureType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverHardwareId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> driverDeviceInstanceId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string updatedAt;

        /// <summary>
        /// DynamicDependency stops trimming from removing this type's fields and properties.
        /// Reflection-based serializers and the printf formatter in ToString need them at run time.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InstalledDriver))]
        public InstalledDriver(string id, string driver_hash, FSharpOption<string> driver_name, FSharpOption<string> driver_display_name, FSharpOption<string> driver_version, FSharpOption<string> driver_vendor, string driver_type, string driver_class, double driver_start_type, double driver_status, FSharpOption<string> driver_group, FSharpOption<string> driver_file_path, double driver_file_size, double driver_memory_size_kb, FSharpOption<string> driver_modified_time, FSharpOption<string> driver_file_description, FSharpOption<string> driver_product_name, bool driver_is_file_missing, FSharpOption<string> driver_date, FSharpOption<string> driver_inf_file, FSharpOption<string> driver_signer, FSharpOption<bool> driver_is_signed, FSharpOption<string> driver_signature_type, FSharpOption<string> driver_hardware_id, FSharpOption<string> driver_device_instance_id, string updated_at)
        {
            // Each argument is stored unchanged, with no validation. A null string argument stays
            // null and later sorts before any non-null value under ordinal comparison.
            this.driverId = id;
            this.driverHash = driver_hash;
            this.driverName = driver_name;
            this.driverDisplayName = driver_display_name;
            this.driverVersion = driver_version;
            this.driverVendor = driver_vendor;
            this.driverType = driver_type;
            this.driverClass = driver_class;
            this.driverStartType = driver_start_type;
            this.driverStatus = driver_status;
            this.driverGroup = driver_group;
            this.driverFilePath = driver_file_path;
            this.driverFileSize = driver_file_size;
            this.driverMemorySizeKb = driver_memory_size_kb;
            this.driverModifiedTime = driver_modified_time;
            this.driverFileDescription = driver_file_description;
            this.driverProductName = driver_product_name;
            this.driverIsFileMissing = driver_is_file_missing;
            this.driverDate = driver_date;
            this.driverInfFile = driver_inf_file;
            this.driverSigner = driver_signer;
            this.driverIsSigned = driver_is_signed;
            this.driverSignatureType = driver_signature_type;
            this.driverHardwareId = driver_hardware_id;
            this.driverDeviceInstanceId = driver_device_instance_id;
            this.updatedAt = updated_at;
        }

        /// <summary>
        /// The number in each CompilationMapping attribute gives the field's position, from 0 for
        /// id to 25 for updated_at. It follows the constructor's parameter order, and F# reflection
        /// and printing rely on that order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string driver_hash
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverHash;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<string> driver_name
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> driver_display_name
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverDisplayName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<string> driver_version
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverVersion;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<string> driver_vendor
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverVendor;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string driver_type
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverType;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string driver_class
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverClass;
            }
        }

        /// <summary>
        /// Like the other numeric properties, this returns the stored double unchanged, with no
        /// rounding or range check.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public double driver_start_type
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverStartType;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public double driver_status
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverStatus;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> driver_group
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverGroup;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<string> driver_file_path
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverFilePath;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public double driver_file_size
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverFileSize;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public double driver_memory_size_kb
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverMemorySizeKb;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public FSharpOption<string> driver_modified_time
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverModifiedTime;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public FSharpOption<string> driver_file_description
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverFileDescription;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 16)]
        public FSharpOption<string> driver_product_name
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverProductName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 17)]
        public bool driver_is_file_missing
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverIsFileMissing;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 18)]
        public FSharpOption<string> driver_date
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverDate;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 19)]
        public FSharpOption<string> driver_inf_file
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverInfFile;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 20)]
        public FSharpOption<string> driver_signer
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverSigner;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 21)]
        public FSharpOption<bool> driver_is_signed
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverIsSigned;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 22)]
        public FSharpOption<string> driver_signature_type
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverSignatureType;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 23)]
        public FSharpOption<string> driver_hardware_id
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverHardwareId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 24)]
        public FSharpOption<string> driver_device_instance_id
        {
            [DebuggerNonUserCode]
            get
            {
                return this.driverDeviceInstanceId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 25)]
        public string updated_at
        {
            [DebuggerNonUserCode]
            get
            {
                return this.updatedAt;
            }
        }

        /// <summary>
        /// Formats the record with F# printf formatting instead of the default type name.
        /// </summary>
        public override string ToString()
        {
            // The format text comes from ResourceDecoder.LookupString. PrintFormatToString turns
            // it into a function from InstalledDriver to string, and that function is built again
            // on every call.
            FSharpFunc<InstalledDriver, string> format = ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InstalledDriver, string>>(new PrintfFormat<FSharpFunc<InstalledDriver, string>, Unit, string, string, InstalledDriver>(ResourceDecoder.LookupString(-1293266506)));
            return format.Invoke(this);
        }

        /// <summary>
        /// Orders records by id, then hash, then name, and passes the later fields to a helper. A
        /// non-null record sorts after null, and two nulls compare as equal.
        /// </summary>
        public int CompareTo(InstalledDriver? obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int idOrder;
                    // Ordinal comparison compares UTF-16 code units and ignores culture. For
                    // example, id "A1" sorts before "a1" because 'A' (65) is less than 'a' (97),
                    // and that negative result is returned at once.
                    if ((idOrder = string.CompareOrdinal(this.driverId, obj.driverId)) < 0)
                    {
                        return idOrder;
                    }
                    if (idOrder > 0)
                    {
                        return idOrder;
                    }
                    int hashOrder;
                    if ((hashOrder = String.CompareOrdinal(this.driverHash, obj.driverHash)) < 0)
                    {
                        return hashOrder;
                    }
                    if (hashOrder > 0)
                    {
                        return hashOrder;
                    }
                    int nameOrder;
                    // Name is compared with the default generic comparer, under which None sorts
                    // before any Some value. A negative result decides the order at once.
                    if ((nameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.driverName, obj.driverName)) < 0)
                    {
                        return nameOrder;
                    }
                    // The name result reaches the helper whenever it is zero or positive, so the
                    // helper decides whether a positive name result ends the comparison or later
                    // fields are checked.
                    return CompareDriverLabels(this, obj, nameOrder, null);
                }
                // The receiver is non-null and the argument is null, so this record sorts after
                // it.
                return 1;
            }
            // The receiver is null here. It sorts before any non-null record and equals only
            // another null.
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The argument is cast, not tested with "as", so a non-null object of another type throws
        /// InvalidCastException instead of returning an order.
        /// </summary>
        public int CompareTo(object? obj)
        {
            return this.CompareTo((InstalledDriver?)obj);
        }

        /// <summary>
        /// Follows the same order as the typed CompareTo, but uses the supplied comparer for the
        /// option fields. A sort routine can then pass its own comparer down through the record.
        /// </summary>
        public int CompareTo(object? obj, IComparer comp)
        {
            InstalledDriver? other = (InstalledDriver?)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int idOrder;
                    if ((idOrder = string.CompareOrdinal(this.driverId, other.driverId)) < 0)
                    {
                        return idOrder;
                    }
                    if (idOrder > 0)
                    {
                        return idOrder;
                    }
                    int hashOrder;
                    if ((hashOrder = string.CompareOrdinal(this.driverHash, other.driverHash)) < 0)
                    {
                        return hashOrder;
                    }
                    if (hashOrder > 0)
                    {
                        return hashOrder;
                    }
                    int nameOrder;
                    // Here the caller's comparer, not the default one, decides how two Some names
                    // are ordered.
                    if ((nameOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.driverName, other.driverName)) < 0)
                    {
                        return nameOrder;
                    }
                    // As in the typed overload, a zero or positive name result goes to the helper
                    // along with the comparer.
                    return CompareDriverLabelsWith(comp, this, other, nameOrder, null);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 for a null receiver. Otherwise GetDriverHashCode combines the fields using the
        /// given comparer, and it must treat fields the same way that Equals(obj, comp) does.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return GetDriverHashCode(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// The parameterless hash uses F# generic equality, so it matches the structural
        /// Equals(obj, comp) path when given the same comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares a record with the caller's comparer, the way F# structural equality does when
        /// records are nested in other values.
        /// </summary>
        public bool Equals(InstalledDriver? obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Id is compared with ordinal string equality before anything else, so records
                    // with different ids are never passed to the helper. Every later field, hash
                    // included, is left to EqualsDriverHeaderWithComparer.
                    if (string.Equals(this.driverId, obj.driverId))
                    {
                        return EqualsDriverHeaderWithComparer(this, obj, comp, null);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// An argument of any other type, or null, returns false before the comparer is used.
        /// </summary>
        public bool Equals(object? obj, IEqualityComparer comp)
        {
            InstalledDriver? other;
            if ((other = obj as InstalledDriver) != null)
            {
                return this.Equals(other, comp);
            }
            return false;
        }

        /// <summary>
        /// Typed equality used by IEquatable and by collections such as HashSet. It does not use a
        /// comparer argument.
        /// </summary>
        public bool Equals(InstalledDriver? obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Id and hash use ordinal string equality. Name and display name use F# ER
                    // equality, under which two None values are equal and Some "x" equals Some "x"
                    // even when they are different option objects.
                    if ((string.Equals(this.driverId, obj.driverId)
                        && string.Equals(this.driverHash, obj.driverHash))
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.driverName, obj.driverName)
                        && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.driverDisplayName, obj.driverDisplayName))
                    {
                        // The first four fields have matched, so the helper's answer for the
                        // remaining fields becomes the result.
                        return EqualsDriverLeadingFields(this, obj, null);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A non-record argument returns false instead of throwing, unlike CompareTo(object).
        /// Records are passed on to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object? obj)
        {
            InstalledDriver? tmp;
            if ((tmp = obj as InstalledDriver) != null)
            {
                return this.Equals(tmp);
            }
            return false;
        }
    }
}
