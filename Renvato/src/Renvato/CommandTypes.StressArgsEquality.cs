/*
 * Gives the StressArgs argument union value equality, hashing and per-case usage text, and defines
 * eight of its case classes along with debugger views of them. Each instance carries an integer
 * tag that its case class constructor passes to the base class. Every member here switches on that
 * tag, casts this (and the other operand, if there is one) to the matching case class, and works
 * on that case's payload fields. Hashing mixes the tag with the same payload fields that Equals
 * compares. Any tag with no branch here has no compared fields: it hashes to its tag and equals
 * any instance that has the same tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Argu;

namespace Renvato
{
    public static partial class CommandTypes
    {
        public partial class StressArgs : IEquatable<StressArgs>, IStructuralEquatable, IComparable<StressArgs>, IComparable, IStructuralComparable, IArgParserTemplate
        {
            /// <summary>
            /// Hashes through the given comparer. Each case seeds num with its own tag number, then
            /// folds in each payload field as the fixed constant plus the field's hash plus (num
            /// &lt;&lt; 6) + (num &gt;&gt; 2). Seeding with the tag keeps two cases with equal
            /// payloads from getting the same hash. In C#'s default unchecked context these int
            /// sums wrap on overflow instead of throwing.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    // The branches cover tags 0–5, 12 and 13, the cases that carry fields. Every
                    // other tag falls through to the bare tag return at the end.
                    switch (Tag)
                    {
                        case 0:
                            {
                                StressFlag stressFlag2 = (StressFlag)this;
                                num = 0;
                                // With num seeded to 0, (num << 6) + (num >> 2) is 0, so the
                                // result is just the constant plus the StressTypes hash under
                                // comp.
                                num = -1640531527 + (stressFlag2._stressTest.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        case 1:
                            {
                                GpuId gpuId = (GpuId)this;
                                num = 1;
                                // The GpuId string is hashed with its own GetHashCode, not through
                                // comp, and a null string contributes 0. For tag 1 the shift term
                                // is 64 + 0 = 64.
                                num = -1640531527 + ((gpuId.item != null) ? gpuId.item.GetHashCode() : 0) + ((num << 6) + (num >> 2));
                                return num;
                            }
                        case 2:
                            {
                                Output output = (Output)this;
                                num = 2;
                                // The OutputType payload is hashed through comp. For tag 2 the
                                // shift term is 128 + 0 = 128.
                                num = -1640531527 + (output._format.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        case 3:
                            {
                                Duration duration = (Duration)this;
                                num = 3;
                                // Folds the 64-bit duration into 32 bits by XOR-ing its low and
                                // high halves. For example, 0x1_0000_0005 gives 5 ^ 1 = 4, and
                                // with tag 3 the shift term is 192 + 0 = 192. For -1 both halves
                                // are -1, because >> on a long keeps the sign, so the fold gives
                                // 0.
                                num = -1640531527 + (((int)duration._duration ^ (int)(duration._duration >> 32)) + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        case 4:
                            {
                                CustomName customName = (CustomName)this;
                                num = 4;
                                // A null name contributes 0, the same as the GpuId case, so null
                                // and non-null names give different hashes.
                                num = -1640531527 + ((customName._customName != null) ? customName._customName.GetHashCode() : 0) + ((num << 6) + (num >> 2));
                                return num;
                            }
                        case 5:
                            {
                                KeyValueArgs keyValueArgs = (KeyValueArgs)this;
                                num = 5;
                                // The value is mixed in first, with the tag-5 seed (shift term 320
                                // + 1 = 321), and the key second, using the running num. Swapping
                                // a key with its value therefore changes the hash.
                                num = -1640531527 + ((keyValueArgs._value != null) ? keyValueArgs._value.GetHashCode() : 0) + ((num << 6) + (num >> 2));
                                num = -1640531527 + ((keyValueArgs._key != null) ? keyValueArgs._key.GetHashCode() : 0) + ((num << 6) + (num >> 2));
                                return num;
                            }
                        case 12:
                            {
                                AwaitStable awaitStable = (AwaitStable)this;
                                num = 12;
                                // A null cron string contributes 0 here. The tag-12 seed adds 768
                                // + 3 = 771.
                                num = -1640531527 + ((awaitStable._cron != null) ? awaitStable._cron.GetHashCode() : 0) + ((num << 6) + (num >> 2));
                                return num;
                            }
                        case 13:
                            {
                                TeamContext teamContext = (TeamContext)this;
                                num = 13;
                                // The tag-13 seed adds 832 + 3 = 835 before the stored text's hash
                                // is mixed in.
                                num = -1640531527 + ((teamContext._teamContextJson != null) ? teamContext._teamContextJson.GetHashCode() : 0) + ((num << 6) + (num >> 2));
                                return num;
                            }
                    }
                    // A case with no payload hashes to its tag alone, so all instances of such a
                    // case share one hash, which matches Equals treating them as equal.
                    return _tag;
                }
                return 0;
            }

            /// <summary>
            /// Uses FSharp.Core's generic equality comparer, so hash-based collections keyed on
            /// StressArgs hash the same way as the comparer overload does with that comparer.
            /// </summary>
            public override sealed int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two values are equal only when their tags match and every payload field of that case
            /// matches. A different tag or a null operand gives false before any field is read.
            /// </summary>
            public bool Equals(StressArgs obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The tag check has to come first, because the casts in the branches below
                        // assume both operands are the same case class. A cast on mismatched cases
                        // would throw InvalidCastException.
                        if (_tag == obj._tag)
                        {
                            switch (Tag)
                            {
                                case 0:
                                    {
                                        StressFlag stressFlag2 = (StressFlag)this;
                                        StressFlag stressFlag4 = (StressFlag)obj;
                                        // The comparer is passed on to StressTypes' own equality,
                                        // so the outcome depends on comp.
                                        return stressFlag2._stressTest.Equals(stressFlag4._stressTest, comp);
                                    }
                                case 1:
                                    {
                                        GpuId gpuId = (GpuId)this;
                                        GpuId gpuId2 = (GpuId)obj;
                                        // string.Equals here is ordinal and case-sensitive, and it
                                        // treats two nulls as equal. The same holds for every
                                        // string comparison below.
                                        return string.Equals(gpuId.item, gpuId2.item);
                                    }
                                case 2:
                                    {
                                        Output output = (Output)this;
                                        Output output2 = (Output)obj;
                                        return output._format.Equals(output2._format, comp);
                                    }
                                case 3:
                                    {
                                        Duration duration = (Duration)this;
                                        Duration duration2 = (Duration)obj;
                                        // Durations must match exactly. A plain 64-bit comparison
                                        // has no tolerance.
                                        return duration._duration == duration2._duration;
                                    }
                                case 4:
                                    {
                                        CustomName customName = (CustomName)this;
                                        CustomName customName2 = (CustomName)obj;
                                        return string.Equals(customName._customName, customName2._customName);
                                    }
                                case 5:
                                    {
                                        KeyValueArgs keyValueArgs = (KeyValueArgs)this;
                                        KeyValueArgs keyValueArgs2 = (KeyValueArgs)obj;
                                        // The key is compared first and the value only if the keys
                                        // match. Both must match for equality.
                                        if (string.Equals(keyValueArgs._key, keyValueArgs2._key))
                                        {
                                            return string.Equals(keyValueArgs._value, keyValueArgs2._value);
                                        }
                                        return false;
                                    }
                                case 12:
                                    {
                                        AwaitStable awaitStable = (AwaitStable)this;
                                        AwaitStable awaitStable2 = (AwaitStable)obj;
                                        return string.Equals(awaitStable._cron, awaitStable2._cron);
                                    }
                                case 13:
                                    {
                                        TeamContext teamContext = (TeamContext)this;
                                        TeamContext teamContext2 = (TeamContext)obj;
                                        return string.Equals(teamContext._teamContextJson, teamContext2._teamContextJson);
                                    }
                            }
                            // Reached only for tags with no branch above, whose cases carry no
                            // fields. Matching tags are enough.
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Anything that is not a StressArgs, including null, is unequal. Other input goes to
            /// the typed overload with the same comparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                StressArgs stressArgs;
                if ((stressArgs = obj as StressArgs) != null)
                {
                    return Equals(stressArgs, comp);
                }
                return false;
            }

            /// <summary>
            /// Gives Argu its help text for each argument case. Each tag maps to a fixed integer
            /// key that StringTable.Lookup resolves. Tags 6–11 have text here even though they
            /// carry no payload.
            /// </summary>
            string IArgParserTemplate.Usage
            {
                get
                {
                    switch (Tag)
                    {
                        case 0:
                            return StringTable.Lookup(-1293161571);
                        case 1:
                            return StringTable.Lookup(-1293161535);
                        case 2:
                            return StringTable.Lookup(-1293158695);
                        case 3:
                            return StringTable.Lookup(-1293161722);
                        case 4:
                            return StringTable.Lookup(-1293158820);
                        case 5:
                            return StringTable.Lookup(-1293157972);
                        case 6:
                            return StringTable.Lookup(-1293157891);
                        case 7:
                            return StringTable.Lookup(-1293157940);
                        case 8:
                            return StringTable.Lookup(-1293158118);
                        case 9:
                            return StringTable.Lookup(-1293158047);
                        case 10:
                            return StringTable.Lookup(-1293161662);
                        case 11:
                            return StringTable.Lookup(-1293158264);
                        case 12:
                            return StringTable.Lookup(-1293158204);
                        case 13:
                            return StringTable.Lookup(-1293158304);
                        // A tag outside 0–13 falls back to tag 0's key. A new case added without
                        // its own branch would silently show tag 0's help text.
                        default:
                            return StringTable.Lookup(-1293161571);
                    }
                }
            }

            /// <summary>
            /// Same rules as the comparer overload, except that the StressTypes and OutputType
            /// payloads use their own parameterless Equals rather than a supplied comparer.
            /// </summary>
            public bool Equals(StressArgs obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (_tag == obj._tag)
                        {
                            switch (Tag)
                            {
                                case 0:
                                    {
                                        StressFlag stressFlag2 = (StressFlag)this;
                                        StressFlag stressFlag3 = (StressFlag)obj;
                                        // No comparer is passed on, so the result rests on
                                        // StressTypes' default equality.
                                        return stressFlag2._stressTest.Equals(stressFlag3._stressTest);
                                    }
                                case 1:
                                    {
                                        GpuId gpuId = (GpuId)this;
                                        GpuId gpuId2 = (GpuId)obj;
                                        return string.Equals(gpuId.item, gpuId2.item);
                                    }
                                case 2:
                                    {
                                        Output output = (Output)this;
                                        Output output2 = (Output)obj;
                                        // OutputType's default equality decides this case.
                                        return output._format.Equals(output2._format);
                                    }
                                case 3:
                                    {
                                        Duration duration = (Duration)this;
                                        Duration duration2 = (Duration)obj;
                                        return duration._duration == duration2._duration;
                                    }
                                case 4:
                                    {
                                        CustomName customName = (CustomName)this;
                                        CustomName customName2 = (CustomName)obj;
                                        return string.Equals(customName._customName, customName2._customName);
                                    }
                                case 5:
                                    {
                                        KeyValueArgs keyValueArgs = (KeyValueArgs)this;
                                        KeyValueArgs keyValueArgs2 = (KeyValueArgs)obj;
                                        if (string.Equals(keyValueArgs._key, keyValueArgs2._key))
                                        {
                                            return string.Equals(keyValueArgs._value, keyValueArgs2._value);
                                        }
                                        return false;
                                    }
                                case 12:
                                    {
                                        AwaitStable awaitStable = (AwaitStable)this;
                                        AwaitStable awaitStable2 = (AwaitStable)obj;
                                        return string.Equals(awaitStable._cron, awaitStable2._cron);
                                    }
                                case 13:
                                    {
                                        TeamContext teamContext = (TeamContext)this;
                                        TeamContext teamContext2 = (TeamContext)obj;
                                        return string.Equals(teamContext._teamContextJson, teamContext2._teamContextJson);
                                    }
                            }
                            // Field-less cases with matching tags are equal, as in the comparer
                            // overload.
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Forwards to the typed Equals for StressArgs operands. Any other object, or null, is
            /// unequal. This override and GetHashCode are sealed, so case classes cannot change
            /// these rules.
            /// </summary>
            public override sealed bool Equals(object obj)
            {
                StressArgs stressArgs;
                if ((stressArgs = obj as StressArgs) != null)
                {
                    return Equals(stressArgs);
                }
                return false;
            }

            /// <summary>
            /// Tag-12 case carrying one cron string, which may be null. In the debugger it is shown
            /// through AwaitStableProxy.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(AwaitStableProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class AwaitStable : StressArgs
            {
                /// <summary>
                /// Hidden from the debugger's variable view, so the proxy's cron property appears
                /// in its place. Being readonly, it is fixed at construction, which keeps the hash
                /// stable.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _cron;

                /// <summary>
                /// The constructor is internal, so only this assembly can create the case. The base
                /// call stamps tag 12, which every switch in StressArgs depends on.
                /// DynamicDependency keeps StressArgs' fields and properties from being trimmed.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                internal AwaitStable(string _cron)
                    : base(12)
                {
                    this._cron = _cron;
                }

                /// <summary>
                /// CompilationMapping marks this property as field 0 of case 12, which is how
                /// FSharp.Core reflection links the case to its field.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
                [DebuggerNonUserCode]
                public string cron
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _cron;
                    }
                }
            }

            /// <summary>
            /// Debugger view of an AwaitStable. It holds the instance and reads its field directly
            /// rather than copying it.
            /// </summary>
            [SpecialName]
            internal class AwaitStableProxy
            {
                /// <summary>
                /// The instance being displayed, set by the constructor and hidden from the
                /// debugger view itself.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal AwaitStable _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                public AwaitStableProxy(AwaitStable obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
                [DebuggerNonUserCode]
                public string cron
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj._cron;
                    }
                }
            }

            /// <summary>
            /// Tag-4 case carrying one name string, possibly null. It is compared by ordinal string
            /// equality.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(CustomNameProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class CustomName : StressArgs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string _customName;

                /// <summary>
                /// Passes tag 4 to the base. Nothing is validated, so a null or empty name is
                /// stored as given.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                internal CustomName(string _customName)
                    : base(4)
                {
                    this._customName = _customName;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public string customName
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _customName;
                    }
                }
            }

            /// <summary>
            /// Debugger view of a CustomName that reads the name straight from the wrapped
            /// instance.
            /// </summary>
            [SpecialName]
            internal class CustomNameProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal CustomName _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                public CustomNameProxy(CustomName obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public string customName
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj._customName;
                    }
                }
            }

            /// <summary>
            /// Tag-3 case carrying a 64-bit duration. Its hash folds the two 32-bit halves
            /// together.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(DurationProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Duration : StressArgs
            {
                /// <summary>
                /// Stored as a raw long. Equals compares it exactly, and the hash XORs its halves,
                /// so a value whose two halves are equal, such as 0 or -1, folds to 0.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly long _duration;

                /// <summary>
                /// Passes tag 3 to the base. Any long, including negatives and zero, is accepted
                /// unchanged.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                internal Duration(long _duration)
                    : base(3)
                {
                    this._duration = _duration;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public long duration
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _duration;
                    }
                }
            }

            /// <summary>
            /// Debugger view of a Duration, exposing the raw long through its duration property.
            /// </summary>
            [SpecialName]
            internal class DurationProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Duration _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                public DurationProxy(Duration obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public long duration
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj._duration;
                    }
                }
            }

            /// <summary>
            /// Tag-1 case carrying a single unnamed string. Its hash uses the string's own
            /// GetHashCode rather than the comparer passed to GetHashCode.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(GpuIdProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class GpuId : StressArgs
            {
                /// <summary>
                /// The field is named item rather than after its meaning, and the Item property
                /// below exposes it under that name.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                /// <summary>
                /// Passes tag 1 to the base. A null string is kept and hashes as 0.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                internal GpuId(string item)
                    : base(1)
                {
                    this.item = item;
                }

                /// <summary>
                /// Mapped as field 0 of case 1 for FSharp.Core reflection.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public string Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Debugger view of a GpuId, reading the wrapped instance's item field.
            /// </summary>
            [SpecialName]
            internal class GpuIdProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal GpuId _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                public GpuIdProxy(GpuId obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public string Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Tag-2 case carrying an OutputType. It is the only string-free case besides
            /// StressFlag and Duration, and its equality and hash go through OutputType's own
            /// members.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(OutputProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Output : StressArgs
            {
                /// <summary>
                /// This field is compared with comp in the comparer overload but with default
                /// Equals in the parameterless one.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly OutputType _format;

                /// <summary>
                /// Passes tag 2 to the base and stores the format unchanged.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                internal Output(OutputType _format)
                    : base(2)
                {
                    this._format = _format;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public OutputType format
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _format;
                    }
                }
            }

            /// <summary>
            /// Debugger view of an Output that exposes its format.
            /// </summary>
            [SpecialName]
            internal class OutputProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Output _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                public OutputProxy(Output obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public OutputType format
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj._format;
                    }
                }
            }

            /// <summary>
            /// Tag-0 case carrying a StressTypes value. Tag 0 is also the case whose usage key is
            /// the fallback for unknown tags.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(StressFlagProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class StressFlag : StressArgs
            {
                /// <summary>
                /// Hashed and compared through StressTypes' own comparer-aware members, so its
                /// equality follows whatever StressTypes defines.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly StressTypes _stressTest;

                /// <summary>
                /// Passes tag 0 to the base. Tag 0 also seeds this case's hash, which leaves only
                /// the field hash and the constant.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                internal StressFlag(StressTypes _stressTest)
                    : base(0)
                {
                    this._stressTest = _stressTest;
                }

                /// <summary>
                /// Mapped as field 0 of case 0 for FSharp.Core reflection.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public StressTypes stressTest
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _stressTest;
                    }
                }
            }

            /// <summary>
            /// Debugger view of a StressFlag that reads the stress type from the wrapped instance.
            /// </summary>
            [SpecialName]
            internal class StressFlagProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal StressFlag _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StressArgs))]
                [DebuggerNonUserCode]
                public StressFlagProxy(StressFlag obj)
                {
                    _obj = obj;
                }

                /// <summary>
                /// Returns the wrapped instance's field each time it is read, so the debugger shows
                /// the current value rather than a snapshot.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public StressTypes stressTest
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj._stressTest;
                    }
                }
            }
        }
    }
}
