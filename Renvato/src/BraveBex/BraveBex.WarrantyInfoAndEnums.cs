/*
 * Defines WarrantyInfoReply, a Google.Protobuf message with seven string fields, a repeated list
 * of WarrantyEntitlement messages and a set of unknown fields. It also defines a module of
 * defaults, a parser and field-number accessors, plus four enums whose members carry protobuf
 * names. Serialization runs through InternalWriteTo and CalculateSize, which skip any string equal
 * to the value in the default instance held by DefaultFactories. Parsing runs through
 * InternalMergeFrom, which dispatches on wire tags. The explicit IMessage and IBufferMessage
 * members only forward to these methods, so the library's stream APIs and this type share one code
 * path. Equality, hashing, defaults, codecs and the descriptor are all delegated to
 * DefaultFactories.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Microsoft.FSharp.Core;
using Renvato.Protocol;

namespace BraveBex
{
    /// <summary>
    /// Information about warranty details.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class WarrantyInfoReply : IEquatable<WarrantyInfoReply>, IStructuralEquatable, IMessage, IMessage<WarrantyInfoReply>, IBufferMessage
    {
        /// <summary>
        /// Holds fields the parser did not recognize and may be null, as empty() passes null. Each
        /// use in this class either checks for null or hands the set to an UnknownFieldSet helper
        /// that takes the current set and returns the one to keep.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public UnknownFieldSet UnknownFieldsStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string SourceStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string SourceVersionStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string DeviceIdentifierStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string ProductFamilyStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string VendorLastRefreshedStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string CollectedAtStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal RepeatedField<WarrantyEntitlement> EntitlementsStorage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string UnavailableReasonStorage;

        /// <summary>
        /// Tells the trimmer to keep this type's public and non-public fields and properties when
        /// the application is trimmed.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(WarrantyInfoReply))]
        public WarrantyInfoReply(UnknownFieldSet _UnknownFields, string source, string sourceVersion, string deviceIdentifier, string productFamily, string vendorLastRefreshed, string collectedAt, RepeatedField<WarrantyEntitlement> entitlements, string unavailableReason)
        {
            // Stores each argument as given, with no copying and no null checks. The entitlements
            // list is kept by reference, so the caller and this message share it until Clone is
            // used.
            UnknownFieldsStorage = _UnknownFields;
            SourceStorage = source;
            SourceVersionStorage = sourceVersion;
            DeviceIdentifierStorage = deviceIdentifier;
            ProductFamilyStorage = productFamily;
            VendorLastRefreshedStorage = vendorLastRefreshed;
            CollectedAtStorage = collectedAt;
            EntitlementsStorage = entitlements;
            UnavailableReasonStorage = unavailableReason;
        }

        /// <summary>
        /// The CompilationMapping index gives each property's position in the record, in
        /// constructor parameter order, with the unknown fields at position 0.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public UnknownFieldSet _UnknownFields
        {
            [DebuggerNonUserCode] get { return UnknownFieldsStorage; }
            [DebuggerNonUserCode] set { UnknownFieldsStorage = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Source
        {
            [DebuggerNonUserCode] get { return SourceStorage; }
            [DebuggerNonUserCode] set { SourceStorage = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string SourceVersion
        {
            [DebuggerNonUserCode] get { return SourceVersionStorage; }
            [DebuggerNonUserCode] set { SourceVersionStorage = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string DeviceIdentifier
        {
            [DebuggerNonUserCode] get { return DeviceIdentifierStorage; }
            [DebuggerNonUserCode] set { DeviceIdentifierStorage = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string ProductFamily
        {
            [DebuggerNonUserCode] get { return ProductFamilyStorage; }
            [DebuggerNonUserCode] set { ProductFamilyStorage = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string VendorLastRefreshed
        {
            [DebuggerNonUserCode] get { return VendorLastRefreshedStorage; }
            [DebuggerNonUserCode] set { VendorLastRefreshedStorage = value; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string CollectedAt
        {
            [DebuggerNonUserCode] get { return CollectedAtStorage; }
            [DebuggerNonUserCode] set { CollectedAtStorage = value; }
        }

        /// <summary>
        /// Only a getter is exposed, so the non-null list passed to the constructor stays in use
        /// for the life of the instance.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public RepeatedField<WarrantyEntitlement> Entitlements
        {
            [DebuggerNonUserCode] get { return EntitlementsStorage; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string UnavailableReason
        {
            [DebuggerNonUserCode] get { return UnavailableReasonStorage; }
            [DebuggerNonUserCode] set { UnavailableReasonStorage = value; }
        }

        public override string ToString()
        {
            // Builds an F# printf format from text fetched through ResourceDecoder on each call,
            // then applies it to this instance to produce the string.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<WarrantyInfoReply, string>, Unit, string, string, WarrantyInfoReply>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Hashing is delegated to DefaultFactories with the caller's comparer. The
            // parameterless overload below supplies F#'s generic equality comparer.
            return DefaultFactories.WarrantyInfoReplyHash(comp, this, null);
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(WarrantyInfoReply obj, IEqualityComparer comp)
        {
            // A null argument gives false here without calling the helper.
            if (obj != null)
            {
                return DefaultFactories.WarrantyInfoReplyEquals(this, obj, comp, null);
            }
            return false;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Any object that is not a WarrantyInfoReply, including null, compares unequal.
            WarrantyInfoReply other = obj as WarrantyInfoReply;
            if (other != null)
            {
                return Equals(other, comp);
            }
            return false;
        }

        [DebuggerNonUserCode]
        public WarrantyInfoReply Clone()
        {
            // Strings are shared because they are immutable, while the unknown-field set and the
            // entitlements list are cloned. Editing the copy's list or unknown fields therefore
            // leaves the original untouched.
            return new WarrantyInfoReply(
                UnknownFieldSet.Clone(UnknownFieldsStorage),
                SourceStorage,
                SourceVersionStorage,
                DeviceIdentifierStorage,
                ProductFamilyStorage,
                VendorLastRefreshedStorage,
                CollectedAtStorage,
                EntitlementsStorage.Clone(),
                UnavailableReasonStorage);
        }

        [DebuggerNonUserCode]
        internal void InternalWriteTo(ref WriteContext output)
        {
            // Each string is written only when it differs from the default instance's value, so a
            // field holding its default takes no bytes on the wire.
            if (!string.Equals(SourceStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.SourceStorage))
            {
                // A tag is (field number << 3) | wire type, where 2 means length-delimited. Field
                // 1 gives (1 << 3) | 2 = 10, field 2 gives 18, and so on up to 66 for field 8.
                output.WriteRawTag(10);
                output.WriteString(SourceStorage);
            }
            if (!string.Equals(SourceVersionStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.SourceVersionStorage))
            {
                output.WriteRawTag(18);
                output.WriteString(SourceVersionStorage);
            }
            if (!string.Equals(DeviceIdentifierStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.DeviceIdentifierStorage))
            {
                output.WriteRawTag(26);
                output.WriteString(DeviceIdentifierStorage);
            }
            if (!string.Equals(ProductFamilyStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.ProductFamilyStorage))
            {
                output.WriteRawTag(34);
                output.WriteString(ProductFamilyStorage);
            }
            if (!string.Equals(VendorLastRefreshedStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.VendorLastRefreshedStorage))
            {
                output.WriteRawTag(42);
                output.WriteString(VendorLastRefreshedStorage);
            }
            if (!string.Equals(CollectedAtStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.CollectedAtStorage))
            {
                output.WriteRawTag(50);
                output.WriteString(CollectedAtStorage);
            }
            // The list is written unconditionally, but RepeatedField emits one tagged entry per
            // element, so an empty list writes nothing. Its position between fields 6 and 8 keeps
            // the output in field-number order.
            EntitlementsStorage.WriteTo(ref output, DefaultFactories.WarrantyEntitlementCodec.Value);
            if (!string.Equals(UnavailableReasonStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.UnavailableReasonStorage))
            {
                output.WriteRawTag(66);
                output.WriteString(UnavailableReasonStorage);
            }
            // Unknown fields are written after every known field, so fields that were read but not
            // recognized survive a parse-and-write round trip.
            if (UnknownFieldsStorage != null)
            {
                UnknownFieldsStorage.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        internal int CalculateSize()
        {
            // Mirrors InternalWriteTo branch by branch. The library sizes output buffers from this
            // total, so any change to one method must be made to the other as well.
            int size = 0;
            if (!string.Equals(SourceStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.SourceStorage))
            {
                // Adds 1 byte for the tag, since tags for field numbers up to 15 fit in a single
                // varint byte. ComputeStringSize adds the length prefix and the UTF-8 bytes, so
                // "abc" costs 1 + 1 + 3 = 5.
                size = size + 1 + CodedOutputStream.ComputeStringSize(SourceStorage);
            }
            if (!string.Equals(SourceVersionStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.SourceVersionStorage))
            {
                size = size + 1 + CodedOutputStream.ComputeStringSize(SourceVersionStorage);
            }
            if (!string.Equals(DeviceIdentifierStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.DeviceIdentifierStorage))
            {
                size = size + 1 + CodedOutputStream.ComputeStringSize(DeviceIdentifierStorage);
            }
            if (!string.Equals(ProductFamilyStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.ProductFamilyStorage))
            {
                size = size + 1 + CodedOutputStream.ComputeStringSize(ProductFamilyStorage);
            }
            if (!string.Equals(VendorLastRefreshedStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.VendorLastRefreshedStorage))
            {
                size = size + 1 + CodedOutputStream.ComputeStringSize(VendorLastRefreshedStorage);
            }
            if (!string.Equals(CollectedAtStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.CollectedAtStorage))
            {
                size = size + 1 + CodedOutputStream.ComputeStringSize(CollectedAtStorage);
            }
            // The list's size already includes every element's tag and length prefix, so no extra
            // byte is added here.
            size = size + EntitlementsStorage.CalculateSize(DefaultFactories.WarrantyEntitlementCodec.Value);
            if (!string.Equals(UnavailableReasonStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.UnavailableReasonStorage))
            {
                size = size + 1 + CodedOutputStream.ComputeStringSize(UnavailableReasonStorage);
            }
            if (UnknownFieldsStorage != null)
            {
                size = size + UnknownFieldsStorage.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        internal void MergeFrom(WarrantyInfoReply other)
        {
            // other must not be null. A string is copied only when other's value differs from the
            // default, so merging can never reset a field. For example, merging an other whose
            // Source is the default into a message with Source "x" keeps "x".
            if (!string.Equals(other.SourceStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.SourceStorage))
            {
                Source = other.SourceStorage;
            }
            if (!string.Equals(other.SourceVersionStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.SourceVersionStorage))
            {
                SourceVersion = other.SourceVersionStorage;
            }
            if (!string.Equals(other.DeviceIdentifierStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.DeviceIdentifierStorage))
            {
                DeviceIdentifier = other.DeviceIdentifierStorage;
            }
            if (!string.Equals(other.ProductFamilyStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.ProductFamilyStorage))
            {
                ProductFamily = other.ProductFamilyStorage;
            }
            if (!string.Equals(other.VendorLastRefreshedStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.VendorLastRefreshedStorage))
            {
                VendorLastRefreshed = other.VendorLastRefreshedStorage;
            }
            if (!string.Equals(other.CollectedAtStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.CollectedAtStorage))
            {
                CollectedAt = other.CollectedAtStorage;
            }
            // Entries from other are appended after the existing ones rather than replacing them,
            // and the same element objects then appear in both lists.
            EntitlementsStorage.Add(other.EntitlementsStorage);
            if (!string.Equals(other.UnavailableReasonStorage, DefaultFactories.WarrantyInfoReplyDefault.Value.UnavailableReasonStorage))
            {
                UnavailableReason = other.UnavailableReasonStorage;
            }
            // The result is assigned back because the current set may be null and the helper
            // returns the set to keep.
            _UnknownFields = UnknownFieldSet.MergeFrom(UnknownFieldsStorage, other.UnknownFieldsStorage);
        }

        [DebuggerNonUserCode]
        internal void InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or at the end of the current
            // length-limited message, which ends the loop.
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    // Each case matches a whole tag, meaning both field number and wire type. If a
                    // string field's tag appears more than once, each read overwrites the last, so
                    // the final occurrence wins.
                    case 10u:
                        Source = input.ReadString();
                        break;
                    case 18u:
                        SourceVersion = input.ReadString();
                        break;
                    case 26u:
                        DeviceIdentifier = input.ReadString();
                        break;
                    case 34u:
                        ProductFamily = input.ReadString();
                        break;
                    case 42u:
                        VendorLastRefreshed = input.ReadString();
                        break;
                    case 50u:
                        CollectedAt = input.ReadString();
                        break;
                    case 58u:
                        // Each occurrence of tag 58, which is (7 << 3) | 2, carries one
                        // entitlement, and AddEntriesFrom appends it to the list.
                        EntitlementsStorage.AddEntriesFrom(ref input, DefaultFactories.WarrantyEntitlementCodec.Value);
                        break;
                    case 66u:
                        UnavailableReason = input.ReadString();
                        break;
                    default:
                        // Unrecognized tags are stored in the unknown set instead of being
                        // dropped. This includes a known field number sent with another wire type,
                        // such as 8 for field 1, which matches no case. The returned set is
                        // assigned back because it may be newly created.
                        _UnknownFields = UnknownFieldSet.MergeFieldFrom(UnknownFieldsStorage, ref input);
                        break;
                }
            }
        }

        /// <summary>
        /// The explicit interface members below only forward to the internal methods, so every
        /// library entry point runs the same logic.
        /// </summary>
        [DebuggerNonUserCode]
        void IBufferMessage.InternalMergeFrom(ref ParseContext ctx)
        {
            InternalMergeFrom(ref ctx);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalWriteTo(ref WriteContext ctx)
        {
            InternalWriteTo(ref ctx);
        }

        [DebuggerNonUserCode]
        WarrantyInfoReply IDeepCloneable<WarrantyInfoReply>.Clone()
        {
            return Clone();
        }

        [DebuggerNonUserCode]
        void IMessage<WarrantyInfoReply>.MergeFrom(WarrantyInfoReply other)
        {
            MergeFrom(other);
        }

        [DebuggerNonUserCode]
        int IMessage.CalculateSize()
        {
            return CalculateSize();
        }

        [DebuggerNonUserCode]
        void IMessage.MergeFrom(CodedInputStream input)
        {
            // ReadRawMessage calls back into IBufferMessage.InternalMergeFrom, so stream-based
            // parsing uses the same tag switch.
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IMessage.WriteTo(CodedOutputStream output)
        {
            // WriteRawMessage calls back into IBufferMessage.InternalWriteTo, so stream output
            // matches InternalWriteTo exactly.
            output.WriteRawMessage(this);
        }

        MessageDescriptor IMessage.Descriptor
        {
            // The descriptor is looked up by position in the message list of the file descriptor
            // held by DefaultFactories, so this index is tied to the order of messages in that
            // list.
            get { return DefaultFactories.DescriptorHolder.Value.Value.MessageTypes[44]; }
        }

        public bool Equals(WarrantyInfoReply obj)
        {
            // Uses a different DefaultFactories helper from Equals(obj, comp) and takes no
            // comparer. obj is passed on here without a null check.
            return DefaultFactories.WarrantyInfoReplyEqual(this, obj, null);
        }

        public override bool Equals(object obj)
        {
            // Objects of any other type, and null, give false before the typed overload is
            // reached.
            WarrantyInfoReply other = obj as WarrantyInfoReply;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }

    /// Defines a singleton value representing the default value for the 'WarrantyInfoReply' object.
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class WarrantyInfoReplyModule
    {
        /// <summary>
        /// Returns a new instance on every call, with empty strings, a new empty list and a null
        /// unknown-field set. Callers can therefore modify the result without affecting other
        /// instances.
        /// </summary>
        [DebuggerNonUserCode]
        public static WarrantyInfoReply empty()
        {
            return new WarrantyInfoReply(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new RepeatedField<WarrantyEntitlement>(), string.Empty);
        }

        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static WarrantyInfoReply DefaultValue
        {
            // Returns the instance held by DefaultFactories rather than calling empty(), so every
            // caller receives the same object.
            get { return DefaultFactories.WarrantyInfoReplyDefaultValue; }
        }

        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Value)]
        public static MessageParser<WarrantyInfoReply> Parser
        {
            // The parser comes from a lazily created value in DefaultFactories and is shared by
            // all callers.
            get { return DefaultFactories.WarrantyInfoReplyParser.Value; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int SourceFieldNumber
        {
            // Field numbers are read from DefaultFactories rather than written here, while the
            // tags in InternalWriteTo and InternalMergeFrom are literal numbers.
            get { return DefaultFactories.WarrantyInfoReplySourceFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int SourceVersionFieldNumber
        {
            get { return DefaultFactories.WarrantyInfoReplySourceVersionFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int DeviceIdentifierFieldNumber
        {
            get { return DefaultFactories.WarrantyInfoReplyDeviceIdentifierFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int ProductFamilyFieldNumber
        {
            get { return DefaultFactories.WarrantyInfoReplyProductFamilyFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int VendorLastRefreshedFieldNumber
        {
            get { return DefaultFactories.WarrantyInfoReplyVendorLastRefreshedFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int CollectedAtFieldNumber
        {
            get { return DefaultFactories.WarrantyInfoReplyCollectedAtFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int EntitlementsFieldNumber
        {
            get { return DefaultFactories.WarrantyInfoReplyEntitlementsFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int UnavailableReasonFieldNumber
        {
            get { return DefaultFactories.WarrantyInfoReplyUnavailableReasonFieldNumber; }
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static FieldCodec<WarrantyEntitlement> RepeatedEntitlementsCodec
        {
            // The write, size and parse paths above use DefaultFactories.WarrantyEntitlementCodec,
            // not this property.
            get { return DefaultFactories.WarrantyInfoReplyEntitlementsCodec; }
        }
    }

    /// <summary>
    /// The integer values of CollectorState are what goes on the wire, so existing numbers must
    /// stay fixed. Zero is the value an unset field reads as.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public enum CollectorState : int
    {
        /// <summary>
        /// OriginalName records the protobuf name of each member, which Google.Protobuf reflection
        /// and JSON formatting use instead of the C# name.
        /// </summary>
        [OriginalName("COLLECTOR_STOPPED")]
        CollectorStopped = 0,
        [OriginalName("COLLECTOR_STARTING")]
        CollectorStarting = 1,
        [OriginalName("COLLECTOR_RUNNING")]
        CollectorRunning = 2,
        [OriginalName("COLLECTOR_RETRYING")]
        CollectorRetrying = 3,
        [OriginalName("COLLECTOR_FAILED")]
        CollectorFailed = 4,
    }

    /// <summary>
    /// Zero is Unspecified, so an EventInclusionMode field that was never set reads as Unspecified
    /// rather than as Exclude or IncludeLegacy.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public enum EventInclusionMode : int
    {
        [OriginalName("UNSPECIFIED")]
        Unspecified = 0,
        [OriginalName("EXCLUDE")]
        Exclude = 1,
        [OriginalName("INCLUDE_LEGACY")]
        IncludeLegacy = 2,
    }

    /// <summary>
    /// MetricsManagerState is sent as an integer, so reordering or renumbering its members would
    /// change what existing messages decode to.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public enum MetricsManagerState : int
    {
        [OriginalName("STOPPED")]
        Stopped = 0,
        [OriginalName("STARTING")]
        Starting = 1,
        [OriginalName("RUNNING")]
        Running = 2,
        [OriginalName("DEGRADED")]
        Degraded = 3,
        [OriginalName("STOPPING")]
        Stopping = 4,
        [OriginalName("FAILED")]
        Failed = 5,
    }

    /// <summary>
    /// SensorType numbers are not grouped by kind: after the performance-limit entries end at 26,
    /// the CPU bus clock takes 27 and the NPU entries take 28 and 29. These wire values must keep
    /// their numbers.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public enum SensorType : int
    {
        /// <summary>
        /// Zero is the unset state, so a sensor whose type was never filled in reads as Unknown.
        /// </summary>
        [OriginalName("SENSOR_TYPE_UNKNOWN")]
        Unknown = 0,
        [OriginalName("SENSOR_TEMPERATURE_CPU")]
        SensorTemperatureCpu = 1,
        [OriginalName("SENSOR_TEMPERATURE_CPU_PACKAGE")]
        SensorTemperatureCpuPackage = 2,
        [OriginalName("SENSOR_TEMPERATURE_CPU_CORE")]
        SensorTemperatureCpuCore = 3,
        [OriginalName("SENSOR_TEMPERATURE_GPU")]
        SensorTemperatureGpu = 4,
        [OriginalName("SENSOR_TEMPERATURE_GPU_HOTSPOT")]
        SensorTemperatureGpuHotspot = 5,
        [OriginalName("SENSOR_POWER_CPU_PACKAGE")]
        SensorPowerCpuPackage = 6,
        [OriginalName("SENSOR_POWER_CPU_CORE")]
        SensorPowerCpuCore = 7,
        [OriginalName("SENSOR_POWER_GPU")]
        SensorPowerGpu = 8,
        [OriginalName("SENSOR_UTILIZATION_CPU_PACKAGE")]
        SensorUtilizationCpuPackage = 9,
        [OriginalName("SENSOR_UTILIZATION_CPU_CORE")]
        SensorUtilizationCpuCore = 10,
        [OriginalName("SENSOR_UTILIZATION_GPU")]
        SensorUtilizationGpu = 11,
        [OriginalName("SENSOR_UTILIZATION_MEMORY")]
        SensorUtilizationMemory = 12,
        [OriginalName("SENSOR_CLOCK_CPU")]
        SensorClockCpu = 13,
        [OriginalName("SENSOR_CLOCK_CPU_CORE")]
        SensorClockCpuCore = 14,
        [OriginalName("SENSOR_CLOCK_GPU")]
        SensorClockGpu = 15,
        [OriginalName("SENSOR_CLOCK_SOC")]
        SensorClockSoc = 16,
        [OriginalName("SENSOR_VOLTAGE_CPU")]
        SensorVoltageCpu = 17,
        [OriginalName("SENSOR_VOLTAGE_DRAM")]
        SensorVoltageDram = 18,
        [OriginalName("SENSOR_VOLTAGE_GPU")]
        SensorVoltageGpu = 19,
        [OriginalName("SENSOR_FAN_CPU")]
        SensorFanCpu = 20,
        [OriginalName("SENSOR_FAN_GPU")]
        SensorFanGpu = 21,
        [OriginalName("SENSOR_FAN_PUMP")]
        SensorFanPump = 22,
        /// <summary>
        /// The performance-limit members 23 to 26 form one run, with SensorPerfLimitUnknown closing
        /// it.
        /// </summary>
        [OriginalName("SENSOR_PERF_LIMIT_THERMAL")]
        SensorPerfLimitThermal = 23,
        [OriginalName("SENSOR_PERF_LIMIT_POWER")]
        SensorPerfLimitPower = 24,
        [OriginalName("SENSOR_PERF_LIMIT_VOLTAGE")]
        SensorPerfLimitVoltage = 25,
        [OriginalName("SENSOR_PERF_LIMIT_UNKNOWN")]
        SensorPerfLimitUnknown = 26,
        /// <summary>
        /// Placed after the performance-limit run rather than beside the other CPU clock entries at
        /// 13 and 14, because its number is 27.
        /// </summary>
        [OriginalName("SENSOR_CLOCK_CPU_BUS")]
        SensorClockCpuBus = 27,
        [OriginalName("SENSOR_UTILIZATION_NPU")]
        SensorUtilizationNpu = 28,
        [OriginalName("SENSOR_CLOCK_NPU")]
        SensorClockNpu = 29,
    }
}
