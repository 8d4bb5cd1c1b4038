/*
 * Keeps a shared cache of enrichment Records keyed by a composite string built from a SHA-256
 * value, a version and a path. BuildKey turns the triple into one key, Register stores a Record
 * under that key and FindRecord reads it back, so a lookup hits only when it passes the same
 * triple. The cache dictionary and the default record come from SoftwareCache and are only
 * forwarded here. Record is an immutable F#-style record whose equality, ordering and hashing work
 * field by field and ordinally.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;

namespace Renvato;

public static class SoftwareEnrichment
{
    /// <summary>
    /// Per-composite-anchor enrichment record.
    /// </summary>
    [Serializable]
    public sealed class Record : IEquatable<Record>, System.Collections.IStructuralEquatable, IComparable<Record>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Among the members here, only the constructor assigns these fields; the properties only
        /// read them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] internal string publisher;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] internal string product;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] internal string version;
        /// <summary>
        /// The flag counts in equality, ordering and hashing just like the three strings, so two
        /// records that differ only here are distinct entries.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] internal bool trusted;

        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Record))]
        public Record(string publisher, string product, string version, bool trusted)
        {
            this.publisher = publisher;
            this.product = product;
            this.version = version;
            this.trusted = trusted;
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string Publisher
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return publisher;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string Product
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return product;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public string Version
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return version;
            }
        }

        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public bool Trusted
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return trusted;
            }
        }

        /// <summary>
        /// Formats through a printf format string taken from ResourceDecoder, with this record as
        /// its single argument.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Record, string>>
            (
                new PrintfFormat<FSharpFunc<Record, string>, Unit, string, string, Record>(ResourceDecoder.LookupString(-1293266506))
            )
                .Invoke(this);
        }

        /// <summary>
        /// Orders by publisher, then product, then version, and breaks any remaining tie on
        /// trusted, where false sorts before true. A null argument sorts this instance after it.
        /// Example: with equal strings, this.trusted true and obj.trusted false, the result is 1 -
        /// 0 = 1.
        /// </summary>
        public int CompareTo(Record obj)
        {
            int index;
            int index1;
            int num;
            int num1;
            int num2;
            int index2;
            if (this != null)
            {
                if (obj != null)
                {
                    // CompareOrdinal compares UTF-16 code units and ranks null before any string,
                    // so culture and case rules play no part: "Zeta" sorts before "alpha".
                    int num5 = String.CompareOrdinal(publisher, obj.publisher);
                    index = num5;
                    if (index != 0)
                    {
                        num = index;
                    }
                    else
                    {
                        num5 = String.CompareOrdinal(product, obj.product);
                        index1 = num5;
                        if (index1 != 0)
                        {
                            num1 = index1;
                        }
                        else
                        {
                            num5 = String.CompareOrdinal(version, obj.version);
                            index2 = num5;
                            if (index2 != 0)
                            {
                                num2 = index2;
                            }
                            else
                            {
                                bool flag = trusted;
                                bool flag1 = obj.trusted;
                                // Subtracting the two flags as 0 or 1 can only give -1, 0 or 1.
                                num2 = (flag ? 1 : 0) - (flag1 ? 1 : 0);
                            }
                            num1 = num2;
                        }
                        num = num1;
                    }
                    return num;
                }
                else
                {
                    return 1;
                }
            }
            if (obj != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// An argument that is not a Record throws InvalidCastException at the cast; null casts
        /// without error and takes the null branch.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((Record)obj);
        }

        /// <summary>
        /// Gives the same ordering as CompareTo(Record); comp is never read.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            Record record = (Record)obj;
            if (this != null)
            {
                if ((Record)obj != null)
                {
                    int num = String.CompareOrdinal(publisher, record.publisher);
                    if (num != 0)
                    {
                        return num;
                    }
                    else
                    {
                        num = String.CompareOrdinal(product, record.product);
                        if (num != 0)
                        {
                            return num;
                        }
                        else
                        {
                            num = String.CompareOrdinal(version, record.version);
                            if (num != 0)
                            {
                                return num;
                            }
                            else
                            {
                                bool flag = trusted;
                                bool flag1 = record.trusted;
                                return (flag ? 1 : 0) - (flag1 ? 1 : 0);
                            }
                        }
                    }
                }
                else
                {
                    return 1;
                }
            }
            if ((Record)obj != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Folds in the four fields in reverse declaration order. Each step adds the field's hash
        /// to shifted copies of the running value and the constant -1640531527, and a null string
        /// adds 0. First step with trusted true: 1 + (0 &lt;&lt; 6) + (0 &gt;&gt; 2) = 1, plus the
        /// constant gives -1640531526. Overflow wraps, since C# arithmetic is unchecked by default.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int num = 0;
                num = -1640531527 + ((trusted ? 1 : 0) + ((num << 6) + (num >> 2)));
                string item = version;
                int num1;
                if (item == null)
                {
                    num1 = 0;
                }
                else
                {
                    // On .NET Core and later, string hash codes are randomized per process, so
                    // this value must not be stored or compared across runs.
                    num1 = item.GetHashCode();
                }
                num = -1640531527 + (num1 + ((num << 6) + (num >> 2)));
                string str = product;
                int num2;
                if (str == null)
                {
                    num2 = 0;
                }
                else
                {
                    num2 = str.GetHashCode();
                }
                num = -1640531527 + (num2 + ((num << 6) + (num >> 2)));
                string item1 = publisher;
                int num3;
                if (item1 == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = item1.GetHashCode();
                }
                num = -1640531527 + (num3 + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Passes the F# generic comparer, but the overload ignores comp, so both overloads give
        /// the same value.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// String.Equals compares ordinally and with case, and the flag is compared last. comp is
        /// unused, and a null argument gives false.
        /// </summary>
        public bool EqualsWith(Record obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (String.Equals(publisher, obj.publisher))
                    {
                        if (String.Equals(product, obj.product))
                        {
                            if (String.Equals(version, obj.version))
                            {
                                return trusted == obj.trusted;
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
            return obj == null;
        }

        /// <summary>
        /// Returns false for null or any other type, and only then hands off to EqualsWith.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            Record record = this;
            if (!(obj is Record record1))
            {
                return false;
            }
            else
            {
                return record.EqualsWith(record1, comp);
            }
        }

        /// <summary>
        /// Uses the same rules as EqualsWith, so records equal here have the same field values and
        /// therefore the same hash.
        /// </summary>
        public bool Equals(Record obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (String.Equals(publisher, obj.publisher))
                    {
                        if (String.Equals(product, obj.product))
                        {
                            if (String.Equals(version, obj.version))
                            {
                                return trusted == obj.trusted;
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
            return obj == null;
        }

        /// <summary>
        /// The as-cast makes null and non-Record arguments return false instead of throwing.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            Record record = obj as Record;
            if (record != null)
            {
                return this.Equals(record);
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Read from SoftwareCache.EmptyRecord on each access; no copy is kept here.
    /// </summary>
    public static Record DefaultRecord
    {
        get
        {
            return SoftwareCache.EmptyRecord;
        }
    }

    /// <summary>
    /// Returns SoftwareCache.Entries on each access; Register writes and FindRecord reads through
    /// this property.
    /// </summary>
    internal static System.Collections.Concurrent.ConcurrentDictionary<string, Record> Cache
    {
        get
        {
            return SoftwareCache.Entries;
        }
    }

    /// <summary>
    /// Create the composite anchor key string.
    /// </summary>
    public static string BuildKey(string sha256, string version, string path)
    {
        // Null arguments become empty strings, so null and "" give the same key in each of the
        // three positions.
        string str;
        if (sha256 == null)
        {
            str = String.Empty;
        }
        else
        {
            str = sha256;
        }
        string str1 = str;
        string str2;
        if (version == null)
        {
            str2 = String.Empty;
        }
        else
        {
            str2 = version;
        }
        string str3 = str2;
        string str4;
        if (path == null)
        {
            str4 = String.Empty;
        }
        else
        {
            str4 = path;
        }
        string str5 = str4;
        // The format string comes from ResourceDecoder and receives the normalized values in the
        // order sha256, version, path. Changing either the string or the order changes every key
        // and leaves existing entries unreachable.
        return PrintfModule.PrintFormatToStringThen<string>
        (
           new PrintfFormat<string, Unit, string, string, Tuple<string, string, string>>
           (
               ResourceDecoder.LookupString(-1293164986),
               new object[] { str1, str3, str5 },
               null
           )
        );
    }

    /// <summary>
    /// Write an enrichment record into the cache.
    /// </summary>
    public static void Register(string sha256, string version, string path, Record r)
    {
        // The indexer adds the key or replaces its value, so registering the same triple again
        // keeps only the newest Record. When several writers use one key at once, whichever write
        // finishes last stays.
        SoftwareEnrichment.Cache[SoftwareEnrichment.BuildKey(sha256, version, path)] = r;
    }

    /// <summary>
    /// Look up an enrichment record from the cache.
    /// </summary>
    public static FSharpOption<Record> FindRecord(string sha256, string version, string path)
    {
        FSharpOption<Record> fSharpOption;
        // A miss yields null, which is F# None, rather than DefaultRecord, so each caller chooses
        // its own fallback.
        if (SoftwareEnrichment.Cache.TryGetValue(SoftwareEnrichment.BuildKey(sha256, version, path), out Record r))
        {
            fSharpOption = FSharpOption<Record>.Some(r);
        }
        else
        {
            fSharpOption = null;
        }
        return fSharpOption;
    }
}
