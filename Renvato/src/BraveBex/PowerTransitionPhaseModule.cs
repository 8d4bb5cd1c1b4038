namespace BraveBex {
    /// <summary>
    /// Static holder for PowerTransitionPhase helpers: it offers a fresh empty value, the shared
    /// default, the parser, the protobuf field numbers, and three single-value wrapper types under
    /// Types. Each property reads its value from Renvato.Protocol.DefaultFactories on every access,
    /// so this class keeps no state of its own.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static class PowerTransitionPhaseModule {
        /// <summary>
        /// Builds a new PowerTransitionPhase on every call. The first argument is null, the next
        /// four are empty strings, and the last three are ValueNone optional longs, so no optional
        /// number is present. DefaultValue instead returns whatever DefaultFactories holds, and
        /// nothing here makes the two the same object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static PowerTransitionPhase empty() {
            // FSharpValueOption is a struct, so the three absent numbers need no allocation.
            // Readers must test for ValueNone rather than treat a missing value as zero, because
            // zero is a real, distinct value.
            return new PowerTransitionPhase(null, string.Empty, string.Empty, string.Empty, string.Empty, Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone, Microsoft.FSharp.Core.FSharpValueOption<long>.ValueNone);
        }
        /// <summary>
        /// Internal accessor for the shared default message. Every read goes through to
        /// DefaultFactories, so it returns whatever that member holds at the moment of the read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        internal static PowerTransitionPhase DefaultValue {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseDefaultValue;
            }
        }
        /// <summary>
        /// Google.Protobuf parser for PowerTransitionPhase, which reads messages from bytes or
        /// streams. This class does not cache the parser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static Google.Protobuf.MessageParser<PowerTransitionPhase> Parser {
            get {
                // The getter takes .Value of the factory member on each access, so every caller
                // gets what DefaultFactories supplies at that time.
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseParser.Value;
            }
        }
        /// <summary>
        /// Protobuf field number for Key. On the wire each field is tagged as (number &lt;&lt; 3) |
        /// wire type. For example, a field number of 1 with wire type 2 (length-delimited) gives
        /// tag byte 10. The number must therefore match the schema used by whoever writes or reads
        /// the bytes.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int KeyFieldNumber {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseKeyFieldNumber;
            }
        }
        /// <summary>
        /// Field number for LabelKey. Like every number here, it comes from DefaultFactories rather
        /// than a literal, so changing it there changes what every reader of this property gets. It
        /// must stay in step with any stored or remote data.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int LabelKeyFieldNumber {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseLabelKeyFieldNumber;
            }
        }
        /// <summary>
        /// Field number for DurationMs. The code shown does not tie it to the DurationMs wrapper
        /// type below, so renumbering one does not affect the other.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int DurationMsFieldNumber {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseDurationMsFieldNumber;
            }
        }
        /// <summary>
        /// Field number for StartedOffsetMs, read from DefaultFactories on each access.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int StartedOffsetMsFieldNumber {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseStartedOffsetMsFieldNumber;
            }
        }
        /// <summary>
        /// Field number for EndedOffsetMs, read from DefaultFactories on each access.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int EndedOffsetMsFieldNumber {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseEndedOffsetMsFieldNumber;
            }
        }
        /// <summary>
        /// Field number for Quality. Two fields sharing a number would make decoded data ambiguous,
        /// so it must differ from the others in this message.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int QualityFieldNumber {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseQualityFieldNumber;
            }
        }
        /// <summary>
        /// Field number for EvidenceId, the last of the seven field-number properties exposed here.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Value)]
        public static int EvidenceIdFieldNumber {
            get {
                return Renvato.Protocol.DefaultFactories.PowerTransitionPhaseEvidenceIdFieldNumber;
            }
        }
        /// <summary>
        /// Holds three single-case union types: DurationMs, EndedOffsetMs and StartedOffsetMs. Each
        /// wraps one long and has identical equality, ordering and hashing based only on that long.
        /// Two wrappers of the same type with equal items can be used interchangeably as dictionary
        /// keys or in sorted collections. Wrappers of different types never compare equal.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
        public static class Types {
            /// <summary>
            /// Sealed wrapper around a long whose value cannot change after construction. It is a
            /// distinct type from the other two wrappers, so the compiler rejects passing one where
            /// another is declared.
            /// </summary>
            [System.Serializable]
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
            public sealed class DurationMs : System.IEquatable<PowerTransitionPhaseModule.Types.DurationMs>, System.Collections.IStructuralEquatable, System.IComparable<PowerTransitionPhaseModule.Types.DurationMs>, System.IComparable, System.Collections.IStructuralComparable {
                /// <summary>
                /// The only state. It is set once by the constructor, and every equality, ordering
                /// and hash member reads this field directly rather than through Item.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly long item;
                /// <summary>
                /// DynamicDependency tells the trimmer to keep this type's public and non-public
                /// fields and properties whenever this constructor is kept. Reflection over them
                /// then still works in a trimmed build.
                /// </summary>
                [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerTransitionPhaseModule.Types.DurationMs))]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal DurationMs(long item) {
                    this.item = item;
                }
                /// <summary>
                /// Public way to create the wrapper, since the constructor is internal. It accepts
                /// any long, including zero and negative values, with no range check.
                /// </summary>
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public static PowerTransitionPhaseModule.Types.DurationMs NewDurationMs(long item) {
                    return new PowerTransitionPhaseModule.Types.DurationMs(item);
                }
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public long Item {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return item;
                    }
                }
                /// <summary>
                /// Fixed at 0 because the type has a single case. Code that switches on Tag will
                /// only ever see this value.
                /// </summary>
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public int Tag {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return 0;
                    }
                }
                /// <summary>
                /// Supplies the text the debugger shows through the DebuggerDisplay attribute; nq
                /// drops the surrounding quotes. The printf format comes from
                /// ResourceDecoder.LookupString by key and is applied to this instance. The same
                /// key is used by the other two wrappers.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal object __DebugDisplay() {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.DurationMs, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.DurationMs, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
                }
                /// <summary>
                /// Formats this instance with a format looked up under a different key than
                /// __DebugDisplay uses. Both rely on ResourceDecoder returning a format whose
                /// placeholders fit one argument of this type, otherwise the format call fails.
                /// </summary>
                public override string ToString() {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.DurationMs, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.DurationMs, string>, Microsoft.FSharp.Core.Unit, string, string, PowerTransitionPhaseModule.Types.DurationMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
                }
                /// <summary>
                /// Orders by the wrapped long and returns only -1, 0 or 1. Null sorts before any
                /// instance, so a non-null this compared with a null argument gives 1.
                /// </summary>
                public int CompareTo(PowerTransitionPhaseModule.Types.DurationMs obj) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.DurationMs self = this;
                            PowerTransitionPhaseModule.Types.DurationMs other = obj;
                            long selfItem = self.item;
                            long otherItem = other.item;
                            // Uses two boolean tests instead of subtracting the items. For
                            // example, 3 against 7 gives 0 - 1 = -1, and long.MinValue against 1
                            // also gives -1, where a subtraction could overflow and flip the sign.
                            return (selfItem > otherItem ? 1 : 0) - (selfItem < otherItem ? 1 : 0);
                        }
                        return 1;
                    }
                    if (obj != null) {
                        return -1;
                    }
                    return 0;
                }
                /// <summary>
                /// Non-generic IComparable entry point. The cast throws InvalidCastException when
                /// obj is another type, even a wrapper holding the same long. A null obj becomes a
                /// null wrapper and yields 1.
                /// </summary>
                public int CompareTo(object obj) {
                    return CompareTo((PowerTransitionPhaseModule.Types.DurationMs)obj);
                }
                /// <summary>
                /// IStructuralComparable entry point. The comparer argument is never consulted
                /// because the only state is a long, so the result matches CompareTo for the same
                /// pair.
                /// </summary>
                public int CompareTo(object obj, System.Collections.IComparer comp) {
                    long selfItem, otherItem;
                    // The cast runs before any null test, so a wrongly typed obj throws here even
                    // though a null obj is handled below.
                    PowerTransitionPhaseModule.Types.DurationMs other = (PowerTransitionPhaseModule.Types.DurationMs)obj;
                    if (this != null) {
                        if ((PowerTransitionPhaseModule.Types.DurationMs)obj != null) {
                            PowerTransitionPhaseModule.Types.DurationMs self = this;
                            PowerTransitionPhaseModule.Types.DurationMs that = other;
                            selfItem = self.item;
                            otherItem = that.item;
                            return (selfItem > otherItem ? 1 : 0) - (selfItem < otherItem ? 1 : 0);
                        }
                        return 1;
                    }
                    if ((PowerTransitionPhaseModule.Types.DurationMs)obj != null) {
                        return -1;
                    }
                    return 0;
                }
                /// <summary>
                /// Folds the high 32 bits of the long into the low 32 bits with XOR and adds a
                /// fixed seed; the comparer argument is unused. Since hash starts at 0, the
                /// shift-and-add term contributes nothing.
                /// </summary>
                public int GetHashCode(System.Collections.IEqualityComparer comp) {
                    if (this != null) {
                        int hash = 0;
                        PowerTransitionPhaseModule.Types.DurationMs self = this;
                        int seed = -1640531527;
                        long value = self.item;
                        // For item 5: 5 ^ 0 = 5, so the hash is -1640531527 + 5 = -1640531522. For
                        // item -1: >> on a long is arithmetic, so -1 ^ -1 = 0 and the hash is just
                        // the seed. For item 4294967296: low 0 ^ high 1 = 1. Equal items always
                        // give equal hashes, as Equals requires.
                        hash = seed + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }
                    return 0;
                }
                /// <summary>
                /// Passes FSharp.Core's GenericEqualityComparer to the structural overload. That
                /// overload ignores the comparer, so both hash paths give the same number.
                /// </summary>
                public sealed override int GetHashCode() {
                    return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
                }
                /// <summary>
                /// Equal exactly when both items match; the comparer is not read. A null obj gives
                /// false for any instance.
                /// </summary>
                public bool Equals(PowerTransitionPhaseModule.Types.DurationMs obj, System.Collections.IEqualityComparer comp) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.DurationMs self = this;
                            PowerTransitionPhaseModule.Types.DurationMs other = obj;
                            return self.item == other.item;
                        }
                        return false;
                    }
                    return !(obj != null);
                }
                /// <summary>
                /// Uses as rather than a cast, so an object of another type, including another
                /// wrapper holding the same long, yields false instead of throwing.
                /// </summary>
                public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                    PowerTransitionPhaseModule.Types.DurationMs self = this;
                    PowerTransitionPhaseModule.Types.DurationMs other = obj as PowerTransitionPhaseModule.Types.DurationMs;
                    if (other != null) {
                        return self.Equals(other, comp);
                    }
                    return false;
                }
                /// <summary>
                /// IEquatable path with the same rule as the structural overload: only item
                /// equality counts.
                /// </summary>
                public bool Equals(PowerTransitionPhaseModule.Types.DurationMs obj) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.DurationMs self = this;
                            PowerTransitionPhaseModule.Types.DurationMs other = obj;
                            return self.item == other.item;
                        }
                        return false;
                    }
                    return !(obj != null);
                }
                /// <summary>
                /// Object override. It stays consistent with GetHashCode because both depend solely
                /// on item.
                /// </summary>
                public sealed override bool Equals(object obj) {
                    PowerTransitionPhaseModule.Types.DurationMs other = obj as PowerTransitionPhaseModule.Types.DurationMs;
                    if (other != null) {
                        return Equals(other);
                    }
                    return false;
                }
            }
            /// <summary>
            /// Same shape as DurationMs but a separate type. Its instances never equal a DurationMs
            /// or StartedOffsetMs, and comparing across the types through the object overloads
            /// throws.
            /// </summary>
            [System.Serializable]
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
            public sealed class EndedOffsetMs : System.IEquatable<PowerTransitionPhaseModule.Types.EndedOffsetMs>, System.Collections.IStructuralEquatable, System.IComparable<PowerTransitionPhaseModule.Types.EndedOffsetMs>, System.IComparable, System.Collections.IStructuralComparable {
                /// <summary>
                /// The single readonly value. Equality, order and hash use it and nothing else.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly long item;
                [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerTransitionPhaseModule.Types.EndedOffsetMs))]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal EndedOffsetMs(long item) {
                    this.item = item;
                }
                /// <summary>
                /// Accepts any long without checks. Code outside the assembly must build instances
                /// through this method because the constructor is internal.
                /// </summary>
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public static PowerTransitionPhaseModule.Types.EndedOffsetMs NewEndedOffsetMs(long item) {
                    return new PowerTransitionPhaseModule.Types.EndedOffsetMs(item);
                }
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public long Item {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return item;
                    }
                }
                /// <summary>
                /// Single case, so the tag is always 0.
                /// </summary>
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public int Tag {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return 0;
                    }
                }
                /// <summary>
                /// Shares its debugger format key with the other two wrappers. Any change to that
                /// resource entry affects all three.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal object __DebugDisplay() {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.EndedOffsetMs, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.EndedOffsetMs, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
                }
                public override string ToString() {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.EndedOffsetMs, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.EndedOffsetMs, string>, Microsoft.FSharp.Core.Unit, string, string, PowerTransitionPhaseModule.Types.EndedOffsetMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
                }
                /// <summary>
                /// Same -1/0/1 ordering as DurationMs. For example, 10 against 10 gives 0 - 0 = 0,
                /// and a null argument gives 1.
                /// </summary>
                public int CompareTo(PowerTransitionPhaseModule.Types.EndedOffsetMs obj) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.EndedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.EndedOffsetMs other = obj;
                            long selfItem = self.item;
                            long otherItem = other.item;
                            return (selfItem > otherItem ? 1 : 0) - (selfItem < otherItem ? 1 : 0);
                        }
                        return 1;
                    }
                    if (obj != null) {
                        return -1;
                    }
                    return 0;
                }
                /// <summary>
                /// A DurationMs or StartedOffsetMs passed here fails the cast with
                /// InvalidCastException, so mixed lists of wrappers cannot be sorted through this
                /// path.
                /// </summary>
                public int CompareTo(object obj) {
                    return CompareTo((PowerTransitionPhaseModule.Types.EndedOffsetMs)obj);
                }
                /// <summary>
                /// Ignores comp. The cast on the next line runs before the null tests.
                /// </summary>
                public int CompareTo(object obj, System.Collections.IComparer comp) {
                    long selfItem, otherItem;
                    PowerTransitionPhaseModule.Types.EndedOffsetMs other = (PowerTransitionPhaseModule.Types.EndedOffsetMs)obj;
                    if (this != null) {
                        if ((PowerTransitionPhaseModule.Types.EndedOffsetMs)obj != null) {
                            PowerTransitionPhaseModule.Types.EndedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.EndedOffsetMs that = other;
                            selfItem = self.item;
                            otherItem = that.item;
                            return (selfItem > otherItem ? 1 : 0) - (selfItem < otherItem ? 1 : 0);
                        }
                        return 1;
                    }
                    if ((PowerTransitionPhaseModule.Types.EndedOffsetMs)obj != null) {
                        return -1;
                    }
                    return 0;
                }
                /// <summary>
                /// Same seed-plus-fold hash. For example, item 0 gives 0 ^ 0 = 0, so it hashes to
                /// the seed, -1640531527.
                /// </summary>
                public int GetHashCode(System.Collections.IEqualityComparer comp) {
                    if (this != null) {
                        int hash = 0;
                        PowerTransitionPhaseModule.Types.EndedOffsetMs self = this;
                        int seed = -1640531527;
                        long value = self.item;
                        hash = seed + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }
                    return 0;
                }
                public sealed override int GetHashCode() {
                    return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
                }
                /// <summary>
                /// Compares items only; comp is not read, and a null obj gives false.
                /// </summary>
                public bool Equals(PowerTransitionPhaseModule.Types.EndedOffsetMs obj, System.Collections.IEqualityComparer comp) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.EndedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.EndedOffsetMs other = obj;
                            return self.item == other.item;
                        }
                        return false;
                    }
                    return !(obj != null);
                }
                /// <summary>
                /// A non-matching type gives false rather than an exception.
                /// </summary>
                public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                    PowerTransitionPhaseModule.Types.EndedOffsetMs self = this;
                    PowerTransitionPhaseModule.Types.EndedOffsetMs other = obj as PowerTransitionPhaseModule.Types.EndedOffsetMs;
                    if (other != null) {
                        return self.Equals(other, comp);
                    }
                    return false;
                }
                public bool Equals(PowerTransitionPhaseModule.Types.EndedOffsetMs obj) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.EndedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.EndedOffsetMs other = obj;
                            return self.item == other.item;
                        }
                        return false;
                    }
                    return !(obj != null);
                }
                /// <summary>
                /// Object override kept consistent with GetHashCode, since both read only item.
                /// </summary>
                public sealed override bool Equals(object obj) {
                    PowerTransitionPhaseModule.Types.EndedOffsetMs other = obj as PowerTransitionPhaseModule.Types.EndedOffsetMs;
                    if (other != null) {
                        return Equals(other);
                    }
                    return false;
                }
            }
            /// <summary>
            /// Third wrapper with the same logic as DurationMs and EndedOffsetMs. Holding the same
            /// long as either of them still does not make it equal to them.
            /// </summary>
            [System.Serializable]
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
            public sealed class StartedOffsetMs : System.IEquatable<PowerTransitionPhaseModule.Types.StartedOffsetMs>, System.Collections.IStructuralEquatable, System.IComparable<PowerTransitionPhaseModule.Types.StartedOffsetMs>, System.IComparable, System.Collections.IStructuralComparable {
                /// <summary>
                /// Sole state, assigned once in the constructor.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly long item;
                [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PowerTransitionPhaseModule.Types.StartedOffsetMs))]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal StartedOffsetMs(long item) {
                    this.item = item;
                }
                /// <summary>
                /// Factory with no validation, so negative or zero values are stored as given.
                /// </summary>
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public static PowerTransitionPhaseModule.Types.StartedOffsetMs NewStartedOffsetMs(long item) {
                    return new PowerTransitionPhaseModule.Types.StartedOffsetMs(item);
                }
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public long Item {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return item;
                    }
                }
                /// <summary>
                /// Constant 0, as there is only one case.
                /// </summary>
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public int Tag {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return 0;
                    }
                }
                /// <summary>
                /// Debugger text uses the same format key as the sibling wrappers.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal object __DebugDisplay() {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.StartedOffsetMs, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.StartedOffsetMs, string>, Microsoft.FSharp.Core.Unit, string, string, string>(ResourceDecoder.LookupString(-1293242284))).Invoke(this);
                }
                public override string ToString() {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.StartedOffsetMs, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<PowerTransitionPhaseModule.Types.StartedOffsetMs, string>, Microsoft.FSharp.Core.Unit, string, string, PowerTransitionPhaseModule.Types.StartedOffsetMs>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
                }
                /// <summary>
                /// Returns 1 when this is greater, -1 when smaller, and 0 when equal. For example,
                /// 8 against 2 gives 1 - 0 = 1.
                /// </summary>
                public int CompareTo(PowerTransitionPhaseModule.Types.StartedOffsetMs obj) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.StartedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.StartedOffsetMs other = obj;
                            long selfItem = self.item;
                            long otherItem = other.item;
                            return (selfItem > otherItem ? 1 : 0) - (selfItem < otherItem ? 1 : 0);
                        }
                        return 1;
                    }
                    if (obj != null) {
                        return -1;
                    }
                    return 0;
                }
                /// <summary>
                /// Throws InvalidCastException for any non-null object that is not a
                /// StartedOffsetMs.
                /// </summary>
                public int CompareTo(object obj) {
                    return CompareTo((PowerTransitionPhaseModule.Types.StartedOffsetMs)obj);
                }
                /// <summary>
                /// The comparer argument does not influence the result.
                /// </summary>
                public int CompareTo(object obj, System.Collections.IComparer comp) {
                    long selfItem, otherItem;
                    PowerTransitionPhaseModule.Types.StartedOffsetMs other = (PowerTransitionPhaseModule.Types.StartedOffsetMs)obj;
                    if (this != null) {
                        if ((PowerTransitionPhaseModule.Types.StartedOffsetMs)obj != null) {
                            PowerTransitionPhaseModule.Types.StartedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.StartedOffsetMs that = other;
                            selfItem = self.item;
                            otherItem = that.item;
                            return (selfItem > otherItem ? 1 : 0) - (selfItem < otherItem ? 1 : 0);
                        }
                        return 1;
                    }
                    if ((PowerTransitionPhaseModule.Types.StartedOffsetMs)obj != null) {
                        return -1;
                    }
                    return 0;
                }
                /// <summary>
                /// For item 7: 7 ^ 0 = 7, so the hash is -1640531520. The same item in a DurationMs
                /// hashes the same, but Equals still separates the two types.
                /// </summary>
                public int GetHashCode(System.Collections.IEqualityComparer comp) {
                    if (this != null) {
                        int hash = 0;
                        PowerTransitionPhaseModule.Types.StartedOffsetMs self = this;
                        int seed = -1640531527;
                        long value = self.item;
                        hash = seed + (((int)value ^ (int)(value >> 32)) + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }
                    return 0;
                }
                public sealed override int GetHashCode() {
                    return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
                }
                /// <summary>
                /// Equality of the wrapped longs decides the result; comp plays no part.
                /// </summary>
                public bool Equals(PowerTransitionPhaseModule.Types.StartedOffsetMs obj, System.Collections.IEqualityComparer comp) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.StartedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.StartedOffsetMs other = obj;
                            return self.item == other.item;
                        }
                        return false;
                    }
                    return !(obj != null);
                }
                /// <summary>
                /// An object of another type gives false without throwing.
                /// </summary>
                public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                    PowerTransitionPhaseModule.Types.StartedOffsetMs self = this;
                    PowerTransitionPhaseModule.Types.StartedOffsetMs other = obj as PowerTransitionPhaseModule.Types.StartedOffsetMs;
                    if (other != null) {
                        return self.Equals(other, comp);
                    }
                    return false;
                }
                public bool Equals(PowerTransitionPhaseModule.Types.StartedOffsetMs obj) {
                    if (this != null) {
                        if (obj != null) {
                            PowerTransitionPhaseModule.Types.StartedOffsetMs self = this;
                            PowerTransitionPhaseModule.Types.StartedOffsetMs other = obj;
                            return self.item == other.item;
                        }
                        return false;
                    }
                    return !(obj != null);
                }
                /// <summary>
                /// Object override that agrees with GetHashCode, since both read only item.
                /// </summary>
                public sealed override bool Equals(object obj) {
                    PowerTransitionPhaseModule.Types.StartedOffsetMs other = obj as PowerTransitionPhaseModule.Types.StartedOffsetMs;
                    if (other != null) {
                        return Equals(other);
                    }
                    return false;
                }
            }
        }
    }
}
