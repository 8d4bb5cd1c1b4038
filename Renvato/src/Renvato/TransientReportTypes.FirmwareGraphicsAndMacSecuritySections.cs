/*
 * Defines three immutable report records: firmware details, one graphics adapter, and a set of
 * security settings. Each constructor copies its arguments into internal fields, and read-only
 * properties expose them under the JSON names given by JsonProperty. Optional values are
 * FSharpOption, so a missing reading is None rather than a default. Equality, ordering and hashing
 * for FirmwareSection and GraphicsAdapter pass to static helpers on TransientReportTypes. Every
 * ToString builds its text from one printf-style format fetched from StringTable under the same
 * key.
 */
using Newtonsoft.Json;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Renvato
{
    public static partial class TransientReportTypes
    {
        /// <summary>
        /// Record of firmware facts; every field is optional, so a source that reports only some of
        /// them can still build one. Instances never change after construction, which keeps the
        /// hash stable while the object sits in a set or dictionary key.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class FirmwareSection : System.IEquatable<FirmwareSection>, System.Collections.IStructuralEquatable, IComparable<FirmwareSection>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The backing fields are hidden from the debugger, so the variables window shows only
            /// the public properties.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> biosValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> biosDateValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> bootRomVersionValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> bootModeValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> secureBootStateValue;
            /// <summary>
            /// Nested record: equality, ordering and hashing of a FirmwareSection reach into this
            /// TpmSection value through the helper methods.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<TpmSection> tpmValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> secureEnclavePresentValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> t2PresentValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> smcVersionValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> iBridgeGenerationValue;

            /// <summary>
            /// DynamicDependency tells the trimmer to keep every field and property of this type,
            /// so reflection-based serialization can still find them in a trimmed build.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.TransientReportTypes.FirmwareSection))]
            public FirmwareSection(FSharpOption<string> bios, FSharpOption<string> biosDate, FSharpOption<string> bootRomVersion, FSharpOption<string> bootMode, FSharpOption<string> secureBootState, FSharpOption<TpmSection> tpm, FSharpOption<bool> secureEnclavePresent, FSharpOption<bool> t2Present, FSharpOption<string> smcVersion, FSharpOption<string> iBridgeGeneration)
            {
                // The assignments follow parameter order, which matches the CompilationMapping
                // field indices 0 to 9 on the properties below.
                biosValue = bios;
                biosDateValue = biosDate;
                bootRomVersionValue = bootRomVersion;
                bootModeValue = bootMode;
                secureBootStateValue = secureBootState;
                tpmValue = tpm;
                secureEnclavePresentValue = secureEnclavePresent;
                t2PresentValue = t2Present;
                smcVersionValue = smcVersion;
                iBridgeGenerationValue = iBridgeGeneration;
            }

            /// <summary>
            /// The CompilationMapping index gives the property's position in the record. Tools that
            /// rebuild a record through reflection pass values in this order, so indices must stay
            /// aligned with the constructor parameters.
            /// </summary>
            [JsonProperty("bios")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> bios
            {
                // DebuggerNonUserCode lets the debugger step over this getter instead of entering
                // it.
                [DebuggerNonUserCode]
                get
                {
                    return this.biosValue;
                }
            }

            [JsonProperty("biosDate")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> biosDate
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.biosDateValue;
                }
            }

            [JsonProperty("bootRomVersion")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> bootRomVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.bootRomVersionValue;
                }
            }

            [JsonProperty("bootMode")]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> bootMode
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.bootModeValue;
                }
            }

            [JsonProperty("secureBootState")]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<string> secureBootState
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.secureBootStateValue;
                }
            }

            /// <summary>
            /// Serialized as a nested object under the "tpm" key when present.
            /// </summary>
            [JsonProperty("tpm")]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<TpmSection> tpm
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.tpmValue;
                }
            }

            [JsonProperty("secureEnclavePresent")]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<bool> secureEnclavePresent
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.secureEnclavePresentValue;
                }
            }

            [JsonProperty("t2Present")]
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<bool> t2Present
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.t2PresentValue;
                }
            }

            [JsonProperty("smcVersion")]
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<string> smcVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.smcVersionValue;
                }
            }

            [JsonProperty("iBridgeGeneration")]
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public FSharpOption<string> iBridgeGeneration
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.iBridgeGenerationValue;
                }
            }

            /// <summary>
            /// Formats the record with a printf-style pattern read from StringTable, then applies
            /// it to this instance. GraphicsAdapter and MacSecuritySection use the same lookup key.
            /// </summary>
            public override string ToString() =>
                ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FirmwareSection, string>>(new PrintfFormat<FSharpFunc<FirmwareSection, string>, Unit, string, string, FirmwareSection>(StringTable.LookupString(-1293266506))).Invoke(this);
            /// <summary>
            /// Orders two sections, with bios compared first. A null argument sorts before any
            /// instance, so a non-null receiver against null gives 1.
            /// </summary>
            public int CompareTo(FirmwareSection obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // Compares the optional bios strings with the generic comparer, under
                        // which None sorts before any Some value.
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.biosValue, obj.biosValue);
                        // A negative bios result is final and returned at once. Otherwise the
                        // helper receives the bios result in num and settles the order from the
                        // remaining fields. Example: bios Some "A" against Some "B" yields a
                        // negative num and returns it without calling the helper.
                        return (num < 0) ? num : Renvato.TransientReportTypes.CompareFirmwareSectionKeys(this, obj, num, null);
                    }
                    return 1;
                }
                // Reached only when the receiver counts as null: two nulls compare equal (0), null
                // against an instance gives -1.
                return (obj != null) ? -1 : 0;
            }
            /// <summary>
            /// The cast throws InvalidCastException when obj is not a FirmwareSection. A null obj
            /// passes the cast and compares as null.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((FirmwareSection)obj);
            /// <summary>
            /// Same ordering as CompareTo(FirmwareSection), except every field comparison uses the
            /// caller's comparer. This is what lets structural comparison of tuples or arrays of
            /// sections apply a custom order.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                FirmwareSection firmwareSection = (FirmwareSection)obj;
                if (this != null)
                {
                    if (firmwareSection != null)
                    {
                        int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.biosValue, firmwareSection.biosValue);
                        // As in the plain overload, a negative bios result is returned directly.
                        // The helper gets the comparer, both sections and the bios result.
                        return (num < 0) ? num : Renvato.TransientReportTypes.CompareFirmwareSectionKeysWithComparer(comp, this, firmwareSection, num, null);
                    }
                    return 1;
                }
                return (firmwareSection != null) ? -1 : 0;
            }
            /// <summary>
            /// Hash computed by a helper with the supplied comparer, so nested option and
            /// TpmSection values hash in the same way they compare for equality under that
            /// comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp) => (this != null) ? Renvato.TransientReportTypes.GetFirmwareSectionHashCode(comp, this, null) : 0;
            /// <summary>
            /// The default hash uses the generic structural comparer, so two sections with equal
            /// field values hash alike.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            /// <summary>
            /// Checks bios and then biosDate with the given comparer and stops at the first
            /// mismatch. Only when both match does the helper compare the other fields. A null
            /// argument is unequal to an instance.
            /// </summary>
            public bool Equals(FirmwareSection obj, IEqualityComparer comp) => (this != null) ? ((obj != null) ? (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.biosValue, obj.biosValue) ? (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.biosDateValue, obj.biosDateValue) ? Renvato.TransientReportTypes.FirmwareSectionEqualsWithComparer(this, obj, comp, null) : false) : false) : false) : !(obj != null);
            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The as-cast turns an object of another type into null, and that case returns
                // false without comparing any field.
                FirmwareSection firmwareSection = obj as FirmwareSection;
                return firmwareSection != null ? this.Equals(firmwareSection, comp) : false;
            }
            /// <summary>
            /// Equality without a comparer: a null argument gives false, and otherwise every field
            /// comparison is done by FirmwareSectionsEqual.
            /// </summary>
            public bool Equals(FirmwareSection obj) =>
                (this != null) ? obj != null && Renvato.TransientReportTypes.FirmwareSectionsEqual(this, obj, null) : !(obj != null);
            /// <summary>
            /// Overrides object equality, so collections using default equality treat sections with
            /// the same values as equal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                FirmwareSection firmwareSection = obj as FirmwareSection;
                return firmwareSection != null ? this.Equals(firmwareSection) : false;
            }
        }

        /// <summary>
        /// Record for one graphics adapter. name and memorySizeMb are plain values that must always
        /// be supplied; every other property is optional.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class GraphicsAdapter : System.IEquatable<GraphicsAdapter>, System.Collections.IStructuralEquatable, IComparable<GraphicsAdapter>, IComparable, System.Collections.IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal string nameValue;
            /// <summary>
            /// Plain int rather than an option, so an unknown size cannot be told apart from any
            /// integer the caller passes, such as 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int memorySizeValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> driverValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> metalFamilyValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> metalVersionValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> isIntegratedValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> isUnifiedMemoryValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> pcieGenValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<int> pcieLanesValue;

            /// <summary>
            /// Keeps all fields and properties through trimming, for the same reflection-based
            /// serialization as FirmwareSection.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.TransientReportTypes.GraphicsAdapter))]
            public GraphicsAdapter(string name, int memorySizeMb, FSharpOption<string> driver, FSharpOption<string> metalFamily, FSharpOption<string> metalVersion, FSharpOption<bool> isIntegrated, FSharpOption<bool> isUnifiedMemory, FSharpOption<int> pcieGen, FSharpOption<int> pcieLanes)
            {
                nameValue = name;
                // The constructor parameter memorySizeMb lands in memorySizeValue, whose name
                // differs from the parameter's. It is read back through the memorySizeMb property.
                memorySizeValue = memorySizeMb;
                driverValue = driver;
                metalFamilyValue = metalFamily;
                metalVersionValue = metalVersion;
                isIntegratedValue = isIntegrated;
                isUnifiedMemoryValue = isUnifiedMemory;
                pcieGenValue = pcieGen;
                pcieLanesValue = pcieLanes;
            }

            /// <summary>
            /// The name string is stored as given, with no check for null or empty text.
            /// </summary>
            [JsonProperty("name")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string name
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.nameValue;
                }
            }

            /// <summary>
            /// Serialized as a bare JSON number under "memorySizeMb".
            /// </summary>
            [JsonProperty("memorySizeMb")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int memorySizeMb
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.memorySizeValue;
                }
            }

            [JsonProperty("driver")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> driver
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.driverValue;
                }
            }

            [JsonProperty("metalFamily")]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<string> metalFamily
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.metalFamilyValue;
                }
            }

            [JsonProperty("metalVersion")]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<string> metalVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.metalVersionValue;
                }
            }

            [JsonProperty("isIntegrated")]
            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<bool> isIntegrated
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.isIntegratedValue;
                }
            }

            [JsonProperty("isUnifiedMemory")]
            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<bool> isUnifiedMemory
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.isUnifiedMemoryValue;
                }
            }

            [JsonProperty("pcieGen")]
            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<int> pcieGen
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.pcieGenValue;
                }
            }

            [JsonProperty("pcieLanes")]
            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpOption<int> pcieLanes
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.pcieLanesValue;
                }
            }

            /// <summary>
            /// Uses the same StringTable format key as the other records.
            /// </summary>
            public override string ToString() =>
                ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GraphicsAdapter, string>>(new PrintfFormat<FSharpFunc<GraphicsAdapter, string>, Unit, string, string, GraphicsAdapter>(StringTable.LookupString(-1293266506))).Invoke(this);
            /// <summary>
            /// Null arguments sort first. All field-by-field ordering is done by
            /// CompareGraphicsAdapters, so unlike FirmwareSection there is no early return here.
            /// </summary>
            public int CompareTo(GraphicsAdapter obj) =>
                (this != null) ? ((obj != null) ? Renvato.TransientReportTypes.CompareGraphicsAdapters(this, obj, null) : 1) : ((obj != null) ? -1 : 0);
            /// <summary>
            /// The cast throws InvalidCastException for an object that is not a GraphicsAdapter.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((GraphicsAdapter)obj);
            public int CompareTo(object obj, IComparer comp)
            {
                GraphicsAdapter graphicsAdapter = (GraphicsAdapter)obj;
                // Same null handling as the plain overload, but CompareGraphicsAdaptersWith
                // receives the caller's comparer first.
                return (this != null) ? (graphicsAdapter != null) ? Renvato.TransientReportTypes.CompareGraphicsAdaptersWith(comp, this, graphicsAdapter, null) : 1 : (graphicsAdapter != null) ? -1 : 0;
            }
            /// <summary>
            /// Hash from HashGraphicsAdapter under the supplied comparer. The parameterless
            /// override below passes the generic structural comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp) => (this != null) ? Renvato.TransientReportTypes.HashGraphicsAdapter(comp, this, null) : 0;
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            /// <summary>
            /// Comparer-aware equality: a null argument is unequal to an instance, and otherwise
            /// GraphicsAdaptersEqualWith checks the fields.
            /// </summary>
            public bool Equals(GraphicsAdapter obj, IEqualityComparer comp) => (this != null) ? ((obj != null) ? Renvato.TransientReportTypes.GraphicsAdaptersEqualWith(this, obj, comp, null) : false) : !(obj != null);
            public bool Equals(object obj, IEqualityComparer comp)
            {
                GraphicsAdapter graphicsAdapter = obj as GraphicsAdapter;
                return graphicsAdapter != null ? this.Equals(graphicsAdapter, comp) : false;
            }
            /// <summary>
            /// The argument goes straight to GraphicsAdaptersEqual, which handles it, null
            /// included.
            /// </summary>
            public bool Equals(GraphicsAdapter obj) => (this != null) ? Renvato.TransientReportTypes.GraphicsAdaptersEqual(this, obj, null) : !(obj != null);
            /// <summary>
            /// Object equality returns false for any value that is not a GraphicsAdapter, before
            /// any field is read.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                GraphicsAdapter graphicsAdapter = obj as GraphicsAdapter;
                return graphicsAdapter != null ? this.Equals(graphicsAdapter) : false;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class MacSecuritySection : System.IEquatable<MacSecuritySection>, System.Collections.IStructuralEquatable, IComparable<MacSecuritySection>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Holds the gatekeeper value passed to the constructor and is read through the
            /// gatekeeper property. OptionString2 and OptionString3 likewise hold sip and
            /// xprotectVersion.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> OptionString1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> OptionString2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<string> OptionString3;
            /// <summary>
            /// alfEnabled and alfStealth are optional flags, so None means the setting was not
            /// reported, which is distinct from false.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> alfEnabledValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<bool> alfStealthValue;

            /// <summary>
            /// Trimming protection for this record's fields and properties, as on the other two
            /// records.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Renvato.TransientReportTypes.MacSecuritySection))]
            public MacSecuritySection(FSharpOption<string> gatekeeper, FSharpOption<string> sip, FSharpOption<string> xprotectVersion, FSharpOption<bool> alfEnabled, FSharpOption<bool> alfStealth)
            {
                // The three string options are stored positionally: gatekeeper, sip,
                // xprotectVersion.
                OptionString1 = gatekeeper;
                OptionString2 = sip;
                OptionString3 = xprotectVersion;
                alfEnabledValue = alfEnabled;
                alfStealthValue = alfStealth;
            }

            /// <summary>
            /// The CompilationMapping indices 0 to 4 follow the constructor's parameter order,
            /// which reflection over the record depends on.
            /// </summary>
            [JsonProperty("gatekeeper")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<string> gatekeeper
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.OptionString1;
                }
            }

            [JsonProperty("sip")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<string> sip
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.OptionString2;
                }
            }

            [JsonProperty("xprotectVersion")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> xprotectVersion
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.OptionString3;
                }
            }

            [JsonProperty("alfEnabled")]
            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<bool> alfEnabled
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.alfEnabledValue;
                }
            }

            [JsonProperty("alfStealth")]
            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpOption<bool> alfStealth
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.alfStealthValue;
                }
            }

            /// <summary>
            /// The same StringTable format as the other records, applied to this security section.
            /// </summary>
            public override string ToString() =>
                ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MacSecuritySection, string>>(new PrintfFormat<FSharpFunc<MacSecuritySection, string>, Unit, string, string, MacSecuritySection>(StringTable.LookupString(-1293266506))).Invoke(this);
        }
    }
}
