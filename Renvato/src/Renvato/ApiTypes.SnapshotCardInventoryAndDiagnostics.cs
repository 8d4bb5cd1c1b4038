/*
 * Defines immutable F#-style record types for a device snapshot: a card inventory with nine
 * fields, a diagnostics record with twenty optional fields, and the equality members of a battery
 * record. Each record keeps its constructor arguments in internal fields and exposes them through
 * read-only properties whose CompilationMapping index matches the constructor position. In
 * equality, hashing and ordering, a null other value equals only null and sorts before any
 * instance. Most field-by-field work is delegated to static helpers on ApiTypes. Optional values
 * use FSharpOption, so None is a null reference and F# generic comparison orders it before any
 * Some value.
 */
using System;

namespace Renvato
{
    public static partial class ApiTypes
    {
        public sealed partial class SnapshotBattery : IEquatable<ApiTypes.SnapshotBattery>, System.Collections.IStructuralEquatable, IComparable<ApiTypes.SnapshotBattery>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Structural equality entry point. A null obj or one of another type gives false
            /// without touching the comparer. Otherwise the typed overload that takes the same
            /// comparer decides.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                var b = this;
                // The pattern test also rejects null, because a null reference never matches a
                // type pattern.
                return (obj is ApiTypes.SnapshotBattery a) ? (b.Equals(a, comp)) : false;
            }

            public bool Equals(ApiTypes.SnapshotBattery obj)
            {
                // Compares the four battery fields with the non-short-circuit & operator, so all
                // four comparisons run even after one has failed, and the result is true only when
                // every field matches. The receiver is never null in an ordinary instance call, so
                // a null obj yields false; the trailing obj == null branch only matters if the
                // method is invoked on a null reference.
                return (this != null) ? ((obj != null) ? ((((((((this.ChargeLevel == obj.ChargeLevel) & (this.DesignCapacity == obj.DesignCapacity)) & (this.FullChargeCapacity == obj.FullChargeCapacity)) & (this.CycleCount == obj.CycleCount)))))) : (false)) : ((obj == null));
            }

            /// <summary>
            /// Routes object equality to the typed overload above, which uses == per field rather
            /// than a supplied comparer; null or another type gives false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return (obj is ApiTypes.SnapshotBattery a) ? (Equals(a)) : false;
            }
        }

        /// <summary>
        /// Record of inventory facts for one snapshot: two plain flags, two three-state flags,
        /// optional diagnostics, virtualization and VDI-session records, and arrays of GPU and
        /// storage parts. Instances never change after construction; ordering, hashing and equality
        /// are handed to helper methods on ApiTypes.
        /// </summary>
        [Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed class SnapshotCardInventory : IEquatable<ApiTypes.SnapshotCardInventory>, System.Collections.IStructuralEquatable, IComparable<ApiTypes.SnapshotCardInventory>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The backing fields are internal and hidden from the debugger; the public properties
            /// below are the read path, and no member of this class writes them after construction.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> IsOnDomainValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool MemoryTypeInferredValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> IsUnifiedMemoryValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool OsInstallDateConfidenceLowValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotDiagnostics> DiagnosticsValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal ApiTypes.SnapshotGpuPart[] GpuPartsValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal ApiTypes.SnapshotStoragePart[] StoragePartsValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotVirtualization> VirtualizationValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotVdiSession> VdiSessionValue;

            /// <summary>
            /// DynamicDependency keeps every public and non-public field and property of the type
            /// when the assembly is trimmed, so reflection-based readers still find them. No
            /// argument is validated: null arrays and null options (None) are stored exactly as
            /// given.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.SnapshotCardInventory))]
            public SnapshotCardInventory(Microsoft.FSharp.Core.FSharpOption<bool> isOnDomain, bool memoryTypeInferred, Microsoft.FSharp.Core.FSharpOption<bool> isUnifiedMemory, bool osInstallDateConfidenceLow, Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotDiagnostics> diagnostics, ApiTypes.SnapshotGpuPart[] gpuParts, ApiTypes.SnapshotStoragePart[] storageParts, Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotVirtualization> virtualization, Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotVdiSession> vdiSession)
            {
                // The assignment order mirrors the CompilationMapping indices 0 to 8 on the
                // properties. A new field needs a matching constructor position and property
                // index.
                this.IsOnDomainValue = isOnDomain; // element 0 'isOnDomain'
                this.MemoryTypeInferredValue = memoryTypeInferred; // element 1 'memoryTypeInferred'
                this.IsUnifiedMemoryValue = isUnifiedMemory; // element 2 'isUnifiedMemory'
                this.OsInstallDateConfidenceLowValue = osInstallDateConfidenceLow; // element 3 'osInstallDateConfidenceLow'
                this.DiagnosticsValue = diagnostics; // element 4 'diagnostics'
                this.GpuPartsValue = gpuParts; // element 5 'gpuParts'
                this.StoragePartsValue = storageParts; // element 6 'storageParts'
                this.VirtualizationValue = virtualization; // element 7 'virtualization'
                this.VdiSessionValue = vdiSession; // element 8 'vdiSession'
            }

            /// <summary>
            /// Index 0 ties this property to constructor position 0; F# reflection lists record
            /// fields in this index order.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public Microsoft.FSharp.Core.FSharpOption<bool> isOnDomain
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.IsOnDomainValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public bool memoryTypeInferred
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.MemoryTypeInferredValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public Microsoft.FSharp.Core.FSharpOption<bool> isUnifiedMemory
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.IsUnifiedMemoryValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public bool osInstallDateConfidenceLow
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.OsInstallDateConfidenceLowValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotDiagnostics> diagnostics
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.DiagnosticsValue;
            }

            /// <summary>
            /// Returns the stored array itself, not a copy, so writes through the returned array
            /// are visible to every holder of this record.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public ApiTypes.SnapshotGpuPart[] gpuParts
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.GpuPartsValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public ApiTypes.SnapshotStoragePart[] storageParts
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.StoragePartsValue;
            }

            /// <summary>
            /// None when virtualization data is absent; callers must test for None before reading
            /// Value.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotVirtualization> virtualization
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.VirtualizationValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
            public Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotVdiSession> vdiSession
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.VdiSessionValue;
            }

            /// <summary>
            /// Formats the record through F# printf, using a format string fetched from StringTable
            /// by a numeric key.
            /// </summary>
            public override string ToString()
            {
                // SnapshotDiagnostics.ToString uses the same lookup key, so a change to that table
                // entry affects both records' text.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<ApiTypes.SnapshotCardInventory, System.String>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<ApiTypes.SnapshotCardInventory, System.String>, Microsoft.FSharp.Core.Unit, System.String, System.String, ApiTypes.SnapshotCardInventory>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(ApiTypes.SnapshotCardInventory obj)
            {
                // The null ordering rule for the typed comparison: null equals null and sorts
                // before any instance. For example, x.CompareTo(null) returns 1. Two instances are
                // ordered by CompareCardInventoryFlags, with null passed as its last argument.
                return (this == null) ? (((obj == null) ? (0) : (-1))) : (((obj != null) ? (ApiTypes.CompareCardInventoryFlags(this, obj, null)) : (1)));
            }

            public int CompareTo(object obj)
            {
                // The explicit cast throws InvalidCastException for an object of another type,
                // while null casts to null and then compares as 1 through the typed overload.
                return this.CompareTo((ApiTypes.SnapshotCardInventory)obj);
            }

            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                // The cast runs before any null test, so an obj of another type throws
                // InvalidCastException even though the comparer might handle it.
                var a = (ApiTypes.SnapshotCardInventory)obj;
                // Both the raw obj and its cast reference go to CompareCardInventoryToObject
                // together with comp. The null-receiver branch repeats the null-first rule of the
                // typed CompareTo.
                return ((this != null)) ? (ApiTypes.CompareCardInventoryToObject(comp, this, obj, a, null)) : ((((ApiTypes.SnapshotCardInventory)obj == null)) ? (0) : (-1));
            }

            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                // The hash comes from HashCardInventory using the supplied comparer; the 0 branch
                // applies only to a null receiver.
                return (this != null) ? (ApiTypes.HashCardInventory(comp, this, null)) : (0);
            }

            public sealed override int GetHashCode()
            {
                // Plain hashing is the comparer overload called with F#'s GenericEqualityComparer,
                // so both entry points yield the same value for that comparer.
                return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(ApiTypes.SnapshotCardInventory obj, System.Collections.IEqualityComparer comp)
            {
                // The null cases are settled here: null equals only null, and an instance never
                // equals null. Two instances are compared by EqualsCardInventoryWithComparer using
                // comp.
                return ((this != null)) ? ((((obj != null) ? (ApiTypes.EqualsCardInventoryWithComparer(this, obj, comp, null)) : (false)))) : ((obj == null));
            }

            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                // A null obj or one of another type fails the pattern and returns false before the
                // comparer overload is reached.
                return (obj is ApiTypes.SnapshotCardInventory a) ? (this.Equals(a, comp)) : false;
            }

            public bool Equals(ApiTypes.SnapshotCardInventory obj)
            {
                // Unlike the comparer overload, a null obj is not answered here; it is passed on
                // to EqualsCardInventory, so the result for null comes from that helper.
                return (this != null) ? (ApiTypes.EqualsCardInventory(this, obj, null)) : ((obj == null));
            }

            public sealed override bool Equals(object obj)
            {
                // Object equality goes through the comparer-free typed overload, so comparing with
                // a different type returns false instead of throwing.
                return (obj is ApiTypes.SnapshotCardInventory a) ? (this.Equals(a)) : false;
            }
        }

        [Serializable]
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class SnapshotDiagnostics : IEquatable<ApiTypes.SnapshotDiagnostics>, System.Collections.IStructuralEquatable, IComparable<ApiTypes.SnapshotDiagnostics>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Every one of the twenty fields is an FSharpOption, so each can be None (null) on its
            /// own. The nested battery and TPM records sit at indices 12 and 15, and the bool
            /// options at 16 and 17 are three-state.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> PerformancePlanValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> NpuDriverValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> FileSystemValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> BiosValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> BiosDateValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> TypeValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ModelValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ModelInternalValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ManufacturerValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> FamilyValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ProductValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> SkuValue;
            /// <summary>
            /// Wraps a nested SnapshotBattery, whose typed Equals is the four-field check at the
            /// top of this document.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotBattery> BatteryValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> ChassisTypeValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> BootRomVersionValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotTpm> TpmValue;
            /// <summary>
            /// This and t2Present distinguish unknown (None) from known-absent (Some false), and
            /// generic comparison orders None first.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> SecureEnclavePresentValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<bool> T2PresentValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> SmcVersionValue;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal Microsoft.FSharp.Core.FSharpOption<string> IBridgeGenerationValue;

            /// <summary>
            /// As with the inventory record, DynamicDependency keeps the fields and properties when
            /// the assembly is trimmed, and every argument may be None (null).
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.SnapshotDiagnostics))]
            public SnapshotDiagnostics(Microsoft.FSharp.Core.FSharpOption<string> performancePlan, Microsoft.FSharp.Core.FSharpOption<string> npuDriver, Microsoft.FSharp.Core.FSharpOption<string> fileSystem, Microsoft.FSharp.Core.FSharpOption<string> bios, Microsoft.FSharp.Core.FSharpOption<string> biosDate, Microsoft.FSharp.Core.FSharpOption<string> type, Microsoft.FSharp.Core.FSharpOption<string> model, Microsoft.FSharp.Core.FSharpOption<string> modelInternal, Microsoft.FSharp.Core.FSharpOption<string> manufacturer, Microsoft.FSharp.Core.FSharpOption<string> family, Microsoft.FSharp.Core.FSharpOption<string> product, Microsoft.FSharp.Core.FSharpOption<string> sku, Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotBattery> battery, Microsoft.FSharp.Core.FSharpOption<string> chassisType, Microsoft.FSharp.Core.FSharpOption<string> bootRomVersion, Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotTpm> tpm, Microsoft.FSharp.Core.FSharpOption<bool> secureEnclavePresent, Microsoft.FSharp.Core.FSharpOption<bool> t2Present, Microsoft.FSharp.Core.FSharpOption<string> smcVersion, Microsoft.FSharp.Core.FSharpOption<string> iBridgeGeneration)
            {
                // The twenty assignments follow indices 0 to 19 of the property mappings.
                // Inserting a field shifts every later index, so constructor, fields and
                // properties must change together.
                this.PerformancePlanValue = performancePlan; // element 0 'performancePlan'
                this.NpuDriverValue = npuDriver; // element 1 'npuDriver'
                this.FileSystemValue = fileSystem; // element 2 'fileSystem'
                this.BiosValue = bios; // element 3 'bios'
                this.BiosDateValue = biosDate; // element 4 'biosDate'
                this.TypeValue = type; // element 5 'type'
                this.ModelValue = model; // element 6 'model'
                this.ModelInternalValue = modelInternal; // element 7 'modelInternal'
                this.ManufacturerValue = manufacturer; // element 8 'manufacturer'
                this.FamilyValue = family; // element 9 'family'
                this.ProductValue = product; // element 10 'product'
                this.SkuValue = sku; // element 11 'sku'
                this.BatteryValue = battery; // element 12 'battery'
                this.ChassisTypeValue = chassisType; // element 13 'chassisType'
                this.BootRomVersionValue = bootRomVersion; // element 14 'bootRomVersion'
                this.TpmValue = tpm; // element 15 'tpm'
                this.SecureEnclavePresentValue = secureEnclavePresent; // element 16 'secureEnclavePresent'
                this.T2PresentValue = t2Present; // element 17 't2Present'
                this.SmcVersionValue = smcVersion; // element 18 'smcVersion'
                this.IBridgeGenerationValue = iBridgeGeneration; // element 19 'iBridgeGeneration'
            }

            /// <summary>
            /// The mapping index is the field's position for F# reflection and matches the
            /// constructor parameter order.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public Microsoft.FSharp.Core.FSharpOption<string> performancePlan
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.PerformancePlanValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public Microsoft.FSharp.Core.FSharpOption<string> npuDriver
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.NpuDriverValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public Microsoft.FSharp.Core.FSharpOption<string> fileSystem
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.FileSystemValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public Microsoft.FSharp.Core.FSharpOption<string> bios
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.BiosValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public Microsoft.FSharp.Core.FSharpOption<string> biosDate
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.BiosDateValue;
            }

            /// <summary>
            /// The property keeps the lowercase name type, which is legal in C# because type is not
            /// a reserved word there.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public Microsoft.FSharp.Core.FSharpOption<string> type
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.TypeValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public Microsoft.FSharp.Core.FSharpOption<string> model
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.ModelValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
            public Microsoft.FSharp.Core.FSharpOption<string> modelInternal
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.ModelInternalValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
            public Microsoft.FSharp.Core.FSharpOption<string> manufacturer
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.ManufacturerValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
            public Microsoft.FSharp.Core.FSharpOption<string> family
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.FamilyValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
            public Microsoft.FSharp.Core.FSharpOption<string> product
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.ProductValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
            public Microsoft.FSharp.Core.FSharpOption<string> sku
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.SkuValue;
            }

            /// <summary>
            /// Returns the option as stored. Some wraps the same SnapshotBattery instance given to
            /// the constructor.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
            public Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotBattery> battery
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.BatteryValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
            public Microsoft.FSharp.Core.FSharpOption<string> chassisType
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.ChassisTypeValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
            public Microsoft.FSharp.Core.FSharpOption<string> bootRomVersion
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.BootRomVersionValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
            public Microsoft.FSharp.Core.FSharpOption<ApiTypes.SnapshotTpm> tpm
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.TpmValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
            public Microsoft.FSharp.Core.FSharpOption<bool> secureEnclavePresent
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.SecureEnclavePresentValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
            public Microsoft.FSharp.Core.FSharpOption<bool> t2Present
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.T2PresentValue;
            }

            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
            public Microsoft.FSharp.Core.FSharpOption<string> smcVersion
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.SmcVersionValue;
            }

            /// <summary>
            /// The last mapped index, 19, matching the last constructor parameter.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
            public Microsoft.FSharp.Core.FSharpOption<string> iBridgeGeneration
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get => this.IBridgeGenerationValue;
            }

            public override string ToString()
            {
                // The format string is looked up with the same key as
                // SnapshotCardInventory.ToString.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<ApiTypes.SnapshotDiagnostics, System.String>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<ApiTypes.SnapshotDiagnostics, System.String>, Microsoft.FSharp.Core.Unit, System.String, System.String, ApiTypes.SnapshotDiagnostics>(StringTable.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Orders the records field by field, like F# record comparison: the first two fields
            /// are compared here and the rest are left to CompareDiagnosticsSecondGroup. A null
            /// argument sorts first.
            /// </summary>
            public int CompareTo(ApiTypes.SnapshotDiagnostics obj)
            {
                if (this != null) {
                    if (obj != null) {
                        // F# generic comparison on an option puts None before any Some and
                        // compares two strings ordinally. For example, Some "A" against Some "a"
                        // compares character codes 65 and 97 and gives a negative result.
                        var performancePlanOrder = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.PerformancePlanValue, obj.PerformancePlanValue);
                        // The first field that differs decides the order; a negative result
                        // returns at once without looking at later fields.
                        if (performancePlanOrder < 0) {
                            return performancePlanOrder;
                        } else {
                            // A positive result also decides the order, so execution only goes on
                            // to npuDriver when the performance plans are equal.
                            if (performancePlanOrder > 0) {
                                return performancePlanOrder;
                            }
                            // The second field is compared in the same way, with None before Some
                            // and strings compared ordinally.
                            var npuDriverOrder = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<string>>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.NpuDriverValue, obj.NpuDriverValue);
                            // Only a negative npuDriver result returns directly here.
                            if (npuDriverOrder < 0) {
                                return npuDriverOrder;
                            }
                            // npuDriverOrder reaches the helper only as zero or a positive number,
                            // and the helper's result becomes the final order.
                            return ApiTypes.CompareDiagnosticsSecondGroup(this, obj, npuDriverOrder, null);
                        }
                    } else {
                        // A non-null receiver against a null argument always sorts after it.
                        return 1;
                    }
                } else {
                    if (obj != null) {
                        // A null receiver sorts before any instance; this branch can only be
                        // reached if the method is invoked on a null reference.
                        return -1;
                    }
                }
                // Reached only when both sides are null, which counts as equal.
                return 0;
            }

            public int CompareTo(object obj)
            {
                // The explicit cast throws InvalidCastException for another type. Null passes
                // through and the typed overload returns 1 for it.
                return this.CompareTo((ApiTypes.SnapshotDiagnostics)obj);
            }
        }
    }
}
