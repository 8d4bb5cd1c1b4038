/*
 * Holds the module-level values of the protobuf Value message and the Kind sum type, which stores
 * whichever one of Value's six payloads is set. The top-level properties only forward to members
 * of Descriptors.ev, so the parser, the default instance and the field numbers all come from that
 * one shared object. Kind is an abstract base with six nested subclasses. Each subclass passes a
 * fixed tag from 0 to 5 to the base constructor and keeps one readonly payload. The Is*
 * properties, hashing and both equality paths switch on that tag, and the nested debug proxies
 * only surface each payload to a debugger.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Google.Protobuf.FSharp.WellKnownTypes
{
    /// <summary>
    /// Each property re-reads Descriptors.ev when it is evaluated; this class stores nothing of its
    /// own.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class ValueModule
    {
        /// <summary>
        /// Default Value instance, visible only inside this assembly and obtained from
        /// Descriptors.ev.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Value DefaultValue => Descriptors.ev.asi;

        /// <summary>
        /// Parser for Value messages in protobuf wire format. It comes from Descriptors.ev, so this
        /// module keeps no parser state.
        /// </summary>
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Value)]
        public static MessageParser<Value> Parser => Descriptors.ev.asj;

        /// <summary>
        /// The six field-number properties come from Descriptors.ev independently of the Kind tags,
        /// which are constants fixed in the case constructors below. Code that needs a field number
        /// for a case should read it here rather than reuse Tag.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static int NullValueFieldNumber => Descriptors.ev.ask;

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int NumberValueFieldNumber => Descriptors.ev.asl;

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int StringValueFieldNumber => Descriptors.ev.asm;

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int BoolValueFieldNumber => Descriptors.ev.asn;

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int StructValueFieldNumber => Descriptors.ev.aso;

        [CompilationMapping(SourceConstructFlags.Value)]
        public static int ListValueFieldNumber => Descriptors.ev.asp;

        /// <summary>
        /// Groups Value's nested types: the Kind union and the KindEquals helper that
        /// Kind.Equals(Kind) relies on.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Module)]
        public static class Types
        {
            /// <summary>
            /// Kind's constructor is internal, so code outside this assembly cannot add cases and
            /// builds values only through the New* factories. Every instance is one of the six
            /// nested subclasses.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.SumType)]
            [Serializable]
            [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public abstract class Kind : IEquatable<Kind>, IStructuralEquatable
            {
                /// <summary>
                /// Case tag from 0 to 5, written once by the subclass constructor. Equality
                /// compares it before any payload, and hashing mixes it into the result.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly int _tag;

                /// <summary>
                /// Called only by the nested case classes, each passing its own constant tag.
                /// </summary>
                [DebuggerNonUserCode]
                internal Kind(int _tag) => this._tag = _tag;

                /// <summary>
                /// Factory for tag 0. The parameter type is written with global:: because inside
                /// Kind the bare name NullValue means the nested case class, not the enum payload.
                /// Each factory call allocates a new object, so two calls with equal payloads give
                /// distinct instances that still compare Equal.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                public static Kind NewNullValue(global::Google.Protobuf.FSharp.WellKnownTypes.NullValue item) => new NullValue(item);

                /// <summary>
                /// Each Is* property compares Tag with a constant instead of doing a type test.
                /// Exactly one of the six is true for any instance.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [DebuggerNonUserCode]
                public bool IsNullValue => Tag == 0;

                /// <summary>
                /// Factory for tag 1. The double is stored as given, including NaN and the
                /// infinities.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                public static Kind NewNumberValue(double item) => new NumberValue(item);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [DebuggerNonUserCode]
                public bool IsNumberValue => Tag == 1;

                /// <summary>
                /// Factory for tag 2. The string is stored without a null check, and both the hash
                /// and the equality code below accept a null payload.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                public static Kind NewStringValue(string item) => new StringValue(item);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [DebuggerNonUserCode]
                public bool IsStringValue => Tag == 2;

                /// <summary>
                /// Factory for tag 3.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                public static Kind NewBoolValue(bool item) => new BoolValue(item);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [DebuggerNonUserCode]
                public bool IsBoolValue => Tag == 3;

                /// <summary>
                /// Factory for tag 4. The Struct payload is kept by reference, not copied.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                public static Kind NewStructValue(Struct item) => new StructValue(item);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [DebuggerNonUserCode]
                public bool IsStructValue => Tag == 4;

                /// <summary>
                /// Factory for tag 5. As with NullValue, global:: separates the ListValue message
                /// type from the nested case class of the same name.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
                public static Kind NewListValue(global::Google.Protobuf.FSharp.WellKnownTypes.ListValue item) => new ListValue(item);

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [DebuggerNonUserCode]
                public bool IsListValue => Tag == 5;

                /// <summary>
                /// Public read of _tag. The switch statements below use it to choose which subclass
                /// to cast to.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [DebuggerNonUserCode]
                public int Tag => _tag;

                /// <summary>
                /// Supplies the text that DebuggerDisplay shows for Kind and every case, using F#
                /// structured %A formatting.
                /// </summary>
                [SpecialName]
                [DebuggerNonUserCode]
                internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Kind, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

                /// <summary>
                /// Formats the value with F# structured %A printing, so the text depends on the F#
                /// printer rather than on any protobuf JSON form.
                /// </summary>
                public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Kind, string>, Unit, string, string, Kind>("%+A")).Invoke(this);

                /// <summary>
                /// Starts x at the tag, then computes x = -1640531527 + (payloadHash + ((x &lt;&lt;
                /// 6) + (x &gt;&gt; 2))). For example, BoolValue true has x = 3, 3 &lt;&lt; 6 = 192
                /// and 3 &gt;&gt; 2 = 0, and true hashes to 1, giving -1640531527 + 193 =
                /// -1640531334. Because the tag is mixed in, two cases whose payloads hash the same
                /// still tend to get different results.
                /// </summary>
                public int GetHashCode(IEqualityComparer comp)
                {
                    if (this is not null)
                    {
                        var x = 0;
                        switch (Tag)
                        {
                            case 0:
                                var x_0 = (NullValue)this;
                                x = 0;
                                // With x = 0 both shift terms are 0, so the result is -1640531527
                                // plus the enum's integer value.
                                x = -1640531527 + ((int)x_0.item + ((x << 6) + (x >> 2)));
                                return x;
                            case 1:
                                var x_1 = (NumberValue)this;
                                x = 1;
                                // The double goes through F#'s generic hasher with the comparer
                                // that was passed in, not through double.GetHashCode.
                                x = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, x_1.item) + ((x << 6) + (x >> 2)));
                                return x;
                            case 2:
                                var x_2 = (StringValue)this;
                                x = 2;
                                // A null string counts as 0. With x = 2, 2 << 6 = 128, so
                                // NewStringValue(null) hashes to -1640531399. String hashes in
                                // .NET can differ between processes, so this result should not be
                                // persisted.
                                x = -1640531527 + ((x_2.item is null ? 0 : x_2.item.GetHashCode()) + ((x << 6) + (x >> 2)));
                                return x;
                            case 3:
                                var x_3 = (BoolValue)this;
                                x = 3;
                                // In .NET, true hashes to 1 and false to 0, so the only possible
                                // results for this case are -1640531334 and -1640531335.
                                x = -1640531527 + (x_3.item.GetHashCode() + ((x << 6) + (x >> 2)));
                                return x;
                            case 4:
                                var x_4 = (StructValue)this;
                                x = 4;
                                // The comparer is passed on to the payload's own
                                // GetHashCode(IEqualityComparer); the same is done for ListValue
                                // below.
                                x = -1640531527 + (x_4.item.GetHashCode(comp) + ((x << 6) + (x >> 2)));
                                return x;
                            case 5:
                                var x_5 = (ListValue)this;
                                x = 5;
                                x = -1640531527 + (x_5.item.GetHashCode(comp) + ((x << 6) + (x >> 2)));
                                return x;
                            // Reached only for a tag outside 0 to 5, which none of the case
                            // constructors set.
                            default:
                                return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }

                /// <summary>
                /// Uses F#'s generic equality comparer, so the result equals GetHashCode(comp)
                /// called with that comparer.
                /// </summary>
                public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

                /// <summary>
                /// Structural equality with a comparer. It is true only when obj is a Kind with the
                /// same tag and an equal payload. Numbers are compared with ==, so two NaN payloads
                /// are unequal here and 0.0 equals -0.0. Struct and ListValue payloads are compared
                /// by their own Equals, which receives comp.
                /// </summary>
                public bool Equals(object obj, IEqualityComparer comp)
                {
                    if (this is not null)
                    {
                        if (obj is Kind _Kind)
                        {
                            var otherKind = _Kind;
                            // A tag mismatch returns false before any cast. This ensures both
                            // objects are the same subclass when the casts below run.
                            if (_tag == otherKind._tag)
                            {
                                var thisKind = this;
                                switch (Tag)
                                {
                                    case 0:
                                        {
                                            var thisvalue = (NullValue)thisKind;
                                            var othervalue = (NullValue)otherKind;
                                            // Enum payloads are compared by their underlying
                                            // value.
                                            return thisvalue.item == othervalue.item;
                                        }
                                    case 1:
                                        {
                                            var thisvalue = (NumberValue)thisKind;
                                            var othervalue = (NumberValue)otherKind;
                                            return thisvalue.item == othervalue.item;
                                        }
                                    case 2:
                                        {
                                            var thisvalue = (StringValue)thisKind;
                                            var othervalue = (StringValue)otherKind;
                                            // The static string.Equals compares ordinally and
                                            // accepts null on either side, so two null payloads
                                            // are equal.
                                            return string.Equals(thisvalue.item, othervalue.item);
                                        }
                                    case 3:
                                        {
                                            var thisvalue = (BoolValue)thisKind;
                                            var othervalue = (BoolValue)otherKind;
                                            return thisvalue.item == othervalue.item;
                                        }
                                    case 4:
                                        {
                                            var thisvalue = (StructValue)thisKind;
                                            var othervalue = (StructValue)otherKind;
                                            Struct item = thisvalue.item;
                                            Struct item2 = othervalue.item;
                                            // Delegates to Struct's comparer-taking Equals,
                                            // passing the same comp.
                                            return item.Equals(item2, comp);
                                        }
                                    case 5:
                                        {
                                            var thisvalue = (ListValue)thisKind;
                                            var othervalue = (ListValue)otherKind;
                                            global::Google.Protobuf.FSharp.WellKnownTypes.ListValue item = thisvalue.item;
                                            global::Google.Protobuf.FSharp.WellKnownTypes.ListValue item2 = othervalue.item;
                                            return item.Equals(item2, comp);
                                        }
                                    default:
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
                        return obj is null;
                    }
                }

                /// <summary>
                /// Typed equality, also reached from Equals(object). A null argument gives false;
                /// otherwise KindEquals decides, and it treats two NaN numbers as equal.
                /// </summary>
                public bool Equals(Kind obj)
                {
                    if (this is not null)
                    {
                        if (obj is not null)
                        {
                            // The third argument carries no data, so null is passed for it.
                            return KindEquals(this, obj, null);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return obj is null;
                    }
                }

                /// <summary>
                /// Any non-Kind argument, including null, returns false. A Kind goes to
                /// Equals(Kind) and then to KindEquals, not to the comparer overload, so NaN
                /// handling follows KindEquals.
                /// </summary>
                public sealed override bool Equals(object obj)
                {
                    if (obj is Kind x)
                    {
                        return Equals(x);
                    }
                    else
                    {
                        return false;
                    }
                }

                /// <summary>
                /// Case with tag 0, whose payload is the NullValue enum message type.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                [Serializable]
                [SpecialName]
                [DebuggerTypeProxy(typeof(NullValueDebugProxy))]
                [DebuggerDisplay("{__DebugDisplay(),nq}")]
                public class NullValue : Kind
                {
                    /// <summary>
                    /// Payload field. Hashing, both equality paths and the debug proxy read it
                    /// directly instead of going through Item.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal readonly global::Google.Protobuf.FSharp.WellKnownTypes.NullValue item;

                    [DebuggerNonUserCode]
                    internal NullValue(global::Google.Protobuf.FSharp.WellKnownTypes.NullValue item)
                        : base(0)
                    {
                        this.item = item;
                    }

                    /// <summary>
                    /// Read-only accessor for the payload. CompilationMapping marks it as field 0
                    /// of union case 0 for F# reflection and printing.
                    /// </summary>
                    [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                    [DebuggerNonUserCode]
                    public global::Google.Protobuf.FSharp.WellKnownTypes.NullValue Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return item;
                        }
                    }
                }

                /// <summary>
                /// Case with tag 1, carrying a double.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                [Serializable]
                [SpecialName]
                [DebuggerTypeProxy(typeof(NumberValueDebugProxy))]
                [DebuggerDisplay("{__DebugDisplay(),nq}")]
                public class NumberValue : Kind
                {
                    /// <summary>
                    /// May hold NaN. Whether two NaN payloads count as equal depends on which
                    /// Equals path is used.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal readonly double item;

                    [DebuggerNonUserCode]
                    internal NumberValue(double item)
                        : base(1)
                    {
                        this.item = item;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                    [DebuggerNonUserCode]
                    public double Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return item;
                        }
                    }
                }

                /// <summary>
                /// Case with tag 2, carrying a string that may be null.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                [Serializable]
                [SpecialName]
                [DebuggerTypeProxy(typeof(StringValueDebugProxy))]
                [DebuggerDisplay("{__DebugDisplay(),nq}")]
                public class StringValue : Kind
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal readonly string item;

                    [DebuggerNonUserCode]
                    internal StringValue(string item)
                        : base(2)
                    {
                        this.item = item;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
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
                /// Case with tag 3, carrying a bool.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                [Serializable]
                [SpecialName]
                [DebuggerTypeProxy(typeof(BoolValueDebugProxy))]
                [DebuggerDisplay("{__DebugDisplay(),nq}")]
                public class BoolValue : Kind
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal readonly bool item;

                    [DebuggerNonUserCode]
                    internal BoolValue(bool item)
                        : base(3)
                    {
                        this.item = item;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                    [DebuggerNonUserCode]
                    public bool Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return item;
                        }
                    }
                }

                /// <summary>
                /// Case with tag 4, carrying a Struct message held by reference.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                [Serializable]
                [SpecialName]
                [DebuggerTypeProxy(typeof(StructValueDebugProxy))]
                [DebuggerDisplay("{__DebugDisplay(),nq}")]
                public class StructValue : Kind
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal readonly Struct item;

                    [DebuggerNonUserCode]
                    internal StructValue(Struct item)
                        : base(4)
                    {
                        this.item = item;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                    [DebuggerNonUserCode]
                    public Struct Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return item;
                        }
                    }
                }

                /// <summary>
                /// Case with tag 5, carrying a ListValue message, which is a different type from
                /// this class despite the shared name.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
                [Serializable]
                [SpecialName]
                [DebuggerTypeProxy(typeof(ListValueDebugProxy))]
                [DebuggerDisplay("{__DebugDisplay(),nq}")]
                public class ListValue : Kind
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal readonly global::Google.Protobuf.FSharp.WellKnownTypes.ListValue item;

                    [DebuggerNonUserCode]
                    internal ListValue(global::Google.Protobuf.FSharp.WellKnownTypes.ListValue item)
                        : base(5)
                    {
                        this.item = item;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                    [DebuggerNonUserCode]
                    public global::Google.Protobuf.FSharp.WellKnownTypes.ListValue Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return item;
                        }
                    }
                }

                /// <summary>
                /// When a case is inspected in a debugger, the DebuggerTypeProxy attribute on that
                /// case shows this proxy instead. The proxy exposes only Item and hides the tag and
                /// the raw field. Each proxy keeps the case object it was built with and reads the
                /// payload from it on every access.
                /// </summary>
                [SpecialName]
                internal class NullValueDebugProxy
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal NullValue _obj;

                    [DebuggerNonUserCode]
                    public NullValueDebugProxy(NullValue obj)
                    {
                        _obj = obj;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                    [DebuggerNonUserCode]
                    public global::Google.Protobuf.FSharp.WellKnownTypes.NullValue Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            // Reads the payload straight from the wrapped case's internal field.
                            return _obj.item;
                        }
                    }
                }

                /// <summary>
                /// Proxy for tag 1. It shows the double, including NaN, exactly as stored.
                /// </summary>
                [SpecialName]
                internal class NumberValueDebugProxy
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal NumberValue _obj;

                    [DebuggerNonUserCode]
                    public NumberValueDebugProxy(NumberValue obj)
                    {
                        _obj = obj;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                    [DebuggerNonUserCode]
                    public double Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return _obj.item;
                        }
                    }
                }

                /// <summary>
                /// Proxy for tag 2. Item may be null if the case was built with a null string.
                /// </summary>
                [SpecialName]
                internal class StringValueDebugProxy
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal StringValue _obj;

                    [DebuggerNonUserCode]
                    public StringValueDebugProxy(StringValue obj)
                    {
                        _obj = obj;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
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
                /// Proxy for tag 3.
                /// </summary>
                [SpecialName]
                internal class BoolValueDebugProxy
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal BoolValue _obj;

                    [DebuggerNonUserCode]
                    public BoolValueDebugProxy(BoolValue obj)
                    {
                        _obj = obj;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                    [DebuggerNonUserCode]
                    public bool Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return _obj.item;
                        }
                    }
                }

                /// <summary>
                /// Proxy for tag 4. Item is the same Struct reference the case holds, so the
                /// debugger can expand the nested message.
                /// </summary>
                [SpecialName]
                internal class StructValueDebugProxy
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal StructValue _obj;

                    [DebuggerNonUserCode]
                    public StructValueDebugProxy(StructValue obj)
                    {
                        _obj = obj;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                    [DebuggerNonUserCode]
                    public Struct Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return _obj.item;
                        }
                    }
                }

                /// <summary>
                /// Proxy for tag 5, showing the ListValue message reference.
                /// </summary>
                [SpecialName]
                internal class ListValueDebugProxy
                {
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    internal ListValue _obj;

                    [DebuggerNonUserCode]
                    public ListValueDebugProxy(ListValue obj)
                    {
                        _obj = obj;
                    }

                    [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                    [DebuggerNonUserCode]
                    public global::Google.Protobuf.FSharp.WellKnownTypes.ListValue Item
                    {
                        [DebuggerNonUserCode]
                        get
                        {
                            return _obj.item;
                        }
                    }
                }
            }

            /// <summary>
            /// Backs Kind.Equals(Kind). It first compares tags, then compares the payloads of the
            /// shared case. Numbers are equal when == holds or when both are NaN, so
            /// NewNumberValue(double.NaN) equals another NaN case, and 0.0 equals -0.0. Struct and
            /// ListValue payloads use their one-argument Equals, with no comparer. Callers pass
            /// non-null arguments; Equals(Kind) checks obj for null before calling.
            /// </summary>
            internal static bool KindEquals(Kind @this, Kind obj, Unit unitVar)
            {
                var x = @this._tag;
                var y = obj._tag;
                if (x == y)
                {
                    switch (@this.Tag)
                    {
                        case 0:
                            {
                                Kind.NullValue thisvalue = (Kind.NullValue)@this;
                                Kind.NullValue othervalue = (Kind.NullValue)obj;
                                return thisvalue.item == othervalue.item;
                            }
                        case 1:
                            {
                                Kind.NumberValue thisvalue = (Kind.NumberValue)@this;
                                Kind.NumberValue othervalue = (Kind.NumberValue)obj;
                                // The NaN clause is needed because NaN == NaN is false. Without
                                // it, a NaN number case would not even equal itself.
                                return thisvalue.item == othervalue.item
                                    || (double.IsNaN(thisvalue.item) && double.IsNaN(othervalue.item));
                            }
                        case 2:
                            {
                                Kind.StringValue thisvalue = (Kind.StringValue)@this;
                                Kind.StringValue othervalue = (Kind.StringValue)obj;
                                // Ordinal comparison that accepts null payloads on either side.
                                return string.Equals(thisvalue.item, othervalue.item);
                            }
                        case 3:
                            {
                                Kind.BoolValue thisvalue = (Kind.BoolValue)@this;
                                Kind.BoolValue othervalue = (Kind.BoolValue)obj;
                                return thisvalue.item == othervalue.item;
                            }
                        case 4:
                            {
                                Kind.StructValue thisvalue = (Kind.StructValue)@this;
                                Kind.StructValue othervalue = (Kind.StructValue)obj;
                                // Uses Struct's one-argument Equals, unlike the comparer overload
                                // above.
                                return thisvalue.item.Equals(othervalue.item);
                            }
                        // Covers tag 5. It assumes the only possible tags are 0 to 5, so it casts
                        // to ListValue without checking.
                        default:
                            {
                                Kind.ListValue thisvalue = (Kind.ListValue)@this;
                                Kind.ListValue othervalue = (Kind.ListValue)obj;
                                return thisvalue.item.Equals(othervalue.item);
                            }
                    }
                }

                // Reached only when the tags differ; cases of different kinds are never equal,
                // whatever their payloads.
                return false;
            }
        }
    }
}
