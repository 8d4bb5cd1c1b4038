/*
 * Models property-list values as a closed union with seven sealed nested cases, each marked by an
 * integer tag from 0 to 6 and built through the static New* factories. Text-like cases keep their
 * raw string, PBool keeps a bool, PArray keeps an F# list of values, and PDict keeps an F# list of
 * key/value tuples. Equality, hashing and ordering compare tags first and hand same-tag pairs to
 * PlistValueOperations for case-specific work.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Probes.Mac
{
    [Serializable]
    public abstract class PlistValue : IEquatable<PlistValue>, IStructuralEquatable, IComparable<PlistValue>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Set once by each case's constructor; the Is* properties and the Tags constants read the
        /// same numbers, so all three must stay in step.
        /// </summary>
        internal readonly int _tag;

        /// <summary>
        /// Internal, so outside the assembly new cases can only come from the nested sealed classes
        /// below.
        /// </summary>
        internal PlistValue(int tag)
        {
            _tag = tag;
        }

        public static PlistValue NewString(string item)
        {
            return new PString(item);
        }

        /// <summary>
        /// Case tests compare the tag instead of doing a type check, so they rely on each
        /// constructor passing the right number to the base.
        /// </summary>
        public bool IsString => Tag == 0;

        /// <summary>
        /// Numbers are kept as unparsed text; nothing here checks that the string is numeric.
        /// </summary>
        public static PlistValue NewNumber(string item)
        {
            return new PNumber(item);
        }

        public bool IsNumber => Tag == 1;

        public static PlistValue NewBool(bool item)
        {
            return new PBool(item);
        }

        public bool IsBool => Tag == 2;

        /// <summary>
        /// Dates are also stored as raw text and are not validated or parsed here.
        /// </summary>
        public static PlistValue NewDate(string item)
        {
            return new PDate(item);
        }

        public bool IsDate => Tag == 3;

        public static PlistValue NewData(string item)
        {
            return new PData(item);
        }

        public bool IsData => Tag == 4;

        public static PlistValue NewArray(FSharpList<PlistValue> item)
        {
            return new PArray(item);
        }

        public bool IsArray => Tag == 5;

        /// <summary>
        /// Entries are stored as an ordered list of pairs; nothing here rejects duplicate keys.
        /// </summary>
        public static PlistValue NewDict(FSharpList<Tuple<string, PlistValue>> item)
        {
            return new PDict(item);
        }

        public bool IsDict => Tag == 6;

        public int Tag => _tag;

        /// <summary>
        /// Public mirror of the tag numbers passed to the base constructor, for callers that switch
        /// on Tag.
        /// </summary>
        public static class Tags
        {
            public const int PString = 0;
            public const int PNumber = 1;
            public const int PBool = 2;
            public const int PDate = 3;
            public const int PData = 4;
            public const int PArray = 5;
            public const int PDict = 6;
        }

        /// <summary>
        /// Formats through F# printf with a format string taken from ResourceDecoder; the format is
        /// typed to take one PlistValue and return a string.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<PlistValue, string>, Unit, string, string, PlistValue>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Values of different cases are ordered by tag difference, e.g. a PBool (2) against a
        /// PArray (5) gives -3, so every PString sorts before every PDict. Any value ranks above
        /// null.
        /// </summary>
        public int CompareTo(PlistValue other)
        {
            if (other != null)
            {
                int thisTag = _tag;
                int otherTag = other._tag;
                if (thisTag == otherTag)
                {
                    return PlistValueOperations.ComparePlistValues(this, other, null);
                }
                return thisTag - otherTag;
            }
            return 1;
        }

        public int CompareTo(object obj)
        {
            // A direct cast, so a non-PlistValue argument throws, while a null argument reaches
            // the null branch and yields 1.
            return CompareTo((PlistValue)obj);
        }

        public int CompareTo(object obj, IComparer comparer)
        {
            // Cast rather than 'as': a foreign type throws here, unlike the structural Equals,
            // which returns false.
            PlistValue other = (PlistValue)obj;
            if (other != null)
            {
                int thisTag = _tag;
                int otherTag = other._tag;
                if (thisTag == otherTag)
                {
                    // The supplied comparer is passed through so nested values are compared with
                    // it as well.
                    return PlistValueOperations.ComparePlistValuesWith(comparer, this, other, null);
                }
                return thisTag - otherTag;
            }
            return 1;
        }

        public int GetHashCode(IEqualityComparer comparer)
        {
            return PlistValueOperations.GetPlistValueHash(comparer, this, null);
        }

        /// <summary>
        /// Sealed so the cases cannot make hashing disagree with Equals; it uses F#'s generic
        /// equality comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Different tags give false at once, without calling PlistValueOperations.
        /// </summary>
        public bool EqualsUsing(PlistValue other, IEqualityComparer comparer)
        {
            if (other != null)
            {
                int thisTag = _tag;
                int otherTag = other._tag;
                if (thisTag == otherTag)
                {
                    return PlistValueOperations.PlistValuesEqualWith(this, other, comparer, null);
                }
                return false;
            }
            return false;
        }

        public bool Equals(object obj, IEqualityComparer comparer)
        {
            // 'as' turns a foreign type into null, so the result is false instead of an exception.
            PlistValue other = obj as PlistValue;
            if (other != null)
            {
                return EqualsUsing(other, comparer);
            }
            return false;
        }

        /// <summary>
        /// Unlike EqualsUsing, this skips the tag check and goes straight to PlistValuesEqual.
        /// </summary>
        public bool Equals(PlistValue other)
        {
            if (other != null)
            {
                return PlistValueOperations.PlistValuesEqual(this, other, null);
            }
            return false;
        }

        public sealed override bool Equals(object obj)
        {
            PlistValue other = obj as PlistValue;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        [Serializable]
        public sealed class PArray : PlistValue
        {
            internal readonly FSharpList<PlistValue> item;

            /// <summary>
            /// Tag 5 must match Tags.PArray and IsArray.
            /// </summary>
            internal PArray(FSharpList<PlistValue> item) : base(5)
            {
                this.item = item;
            }

            public FSharpList<PlistValue> Item => item;
        }

        [Serializable]
        public sealed class PBool : PlistValue
        {
            internal readonly bool item;

            internal PBool(bool item) : base(2)
            {
                this.item = item;
            }

            public bool Item => item;
        }

        [Serializable]
        public sealed class PData : PlistValue
        {
            internal readonly string item;

            internal PData(string item) : base(4)
            {
                this.item = item;
            }

            public string Item => item;
        }

        [Serializable]
        public sealed class PDate : PlistValue
        {
            internal readonly string item;

            internal PDate(string item) : base(3)
            {
                this.item = item;
            }

            public string Item => item;
        }

        [Serializable]
        public sealed class PDict : PlistValue
        {
            internal readonly FSharpList<Tuple<string, PlistValue>> item;

            /// <summary>
            /// Tag 6 must match Tags.PDict and IsDict.
            /// </summary>
            internal PDict(FSharpList<Tuple<string, PlistValue>> item) : base(6)
            {
                this.item = item;
            }

            public FSharpList<Tuple<string, PlistValue>> Item => item;
        }

        [Serializable]
        public sealed class PNumber : PlistValue
        {
            internal readonly string item;

            internal PNumber(string item) : base(1)
            {
                this.item = item;
            }

            public string Item => item;
        }

        [Serializable]
        public sealed class PString : PlistValue
        {
            internal readonly string item;

            internal PString(string item) : base(0)
            {
                this.item = item;
            }

            public string Item => item;
        }
    }
}
