/*
 * Holds one change-log entry as an F# record of seven values: date, version, major and minor
 * numbers, title, body and author. The constructor sets all seven together, and get-only
 * properties read them. Ordering goes by date, then by an ordinal comparison of the version
 * string, and RecordComparers settles any remaining ties. Equality checks all seven values in
 * declaration order, while hashing goes through RecordComparers with the F# generic equality
 * comparer.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato;

[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class ChangeLog : IEquatable<ChangeLog>, IStructuralEquatable, IComparable<ChangeLog>, IComparable, IStructuralComparable
{
    /// <summary>
    /// Backing fields are internal and hidden from the debugger, so outside the assembly the values
    /// can be reached only through the read-only properties below.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime StampedAt;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string VersionName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int MajorNumber;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int MinorNumber;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string TitleText;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string BodyText;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string WriterName;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public DateTime Date
    {
        [DebuggerNonUserCode]
        get
        {
            return StampedAt;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Version
    {
        [DebuggerNonUserCode]
        get
        {
            return VersionName;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public int Major
    {
        [DebuggerNonUserCode]
        get
        {
            return MajorNumber;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public int Minor
    {
        [DebuggerNonUserCode]
        get
        {
            return MinorNumber;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public string Title
    {
        [DebuggerNonUserCode]
        get
        {
            return TitleText;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public string Body
    {
        [DebuggerNonUserCode]
        get
        {
            return BodyText;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public string Author
    {
        [DebuggerNonUserCode]
        get
        {
            return WriterName;
        }
    }

    /// <summary>
    /// DynamicDependency keeps every field and property of this type from being trimmed, so
    /// reflection over the record still finds them. The arguments are stored as given, with no null
    /// or range checks.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ChangeLog))]
    public ChangeLog(DateTime date, string version, int major, int minor, string title, string body, string author)
    {
        StampedAt = date;
        VersionName = version;
        MajorNumber = major;
        MinorNumber = minor;
        TitleText = title;
        BodyText = body;
        WriterName = author;
    }

    public override string ToString()
    {
        // Builds a formatter from a printf format string fetched from ResourceDecoder and applies
        // it to this record. Its type arguments fix it to take one ChangeLog and return a string.
        return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ChangeLog, string>, Unit, string, string, ChangeLog>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    public int CompareTo(ChangeLog obj)
    {
        if (this != null)
        {
            if (obj != null)
            {
                int num = DateTime.Compare(StampedAt, obj.StampedAt);
                if (num != 0)
                {
                    return num;
                }
                // Version strings compare by character code, not by number. With equal dates,
                // "10.0" sorts before "9.0" because '1' (0x31) is less than '9' (0x39).
                int num2 = string.CompareOrdinal(VersionName, obj.VersionName);
                if (num2 != 0)
                {
                    return num2;
                }
                // Only entries with the same date and the same version string reach this helper,
                // which settles their order.
                return RecordComparers.CompareChangeLogs(this, obj, null);
            }
            // A null argument ranks below any instance, so the result is 1.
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
        // The cast throws InvalidCastException for any non-null object that is not a ChangeLog. A
        // null argument passes through and yields 1.
        return CompareTo((ChangeLog)obj);
    }

    /// <summary>
    /// Uses the same date-then-version order as the typed overload but hands ties to the ordinal
    /// helper. A non-ChangeLog argument throws on the cast.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
        ChangeLog v = (ChangeLog)obj;
        if (this != null)
        {
            if (v != null)
            {
                int num = DateTime.Compare(StampedAt, v.StampedAt);
                if (num != 0)
                {
                    return num;
                }
                int num2 = string.CompareOrdinal(VersionName, v.VersionName);
                if (num2 != 0)
                {
                    return num2;
                }
                return RecordComparers.CompareChangeLogsOrdinal(this, v, null);
            }
            return 1;
        }
        if (v != null)
        {
            return -1;
        }
        return 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
        if (this != null)
        {
            // Equals and GetHashCode must agree, so entries equal on all seven values have to hash
            // alike. Any change to the fields that are compared needs a matching change in this
            // helper.
            return RecordComparers.GetChangeLogHashCode(comp, this, null);
        }
        return 0;
    }

    public sealed override int GetHashCode()
    {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Checks the seven values in declaration order and returns false at the first difference. The
    /// author comparison decides only when all the earlier values match.
    /// </summary>
    public bool StructurallyEquals(ChangeLog obj, IEqualityComparer comp)
    {
        if (this != null)
        {
            if (obj == null)
            {
                return false;
            }
            // DateTime.Equals compares ticks only, so a UTC stamp and a local stamp with the same
            // tick count are equal. The strings below compare ordinally and case-sensitively, so
            // "Fix" and "fix" differ.
            if (DateTime.Equals(StampedAt, obj.StampedAt))
            {
                if (string.Equals(VersionName, obj.VersionName))
                {
                    if (MajorNumber == obj.MajorNumber)
                    {
                        if (MinorNumber == obj.MinorNumber)
                        {
                            if (string.Equals(TitleText, obj.TitleText))
                            {
                                if (string.Equals(BodyText, obj.BodyText))
                                {
                                    return string.Equals(WriterName, obj.WriterName);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return obj == null;
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
        // Any argument that is null or not a ChangeLog gives false.
        return ((obj is ChangeLog changeLog) ? StructurallyEquals(changeLog, comp) : false) ? true : false;
    }

    /// <summary>
    /// Performs the same field-by-field check as StructurallyEquals, so two entries built from
    /// identical arguments are equal.
    /// </summary>
    public bool Equals(ChangeLog obj)
    {
        if (this != null)
        {
            if (obj == null)
            {
                return false;
            }
            if (DateTime.Equals(StampedAt, obj.StampedAt))
            {
                if (string.Equals(VersionName, obj.VersionName))
                {
                    if (MajorNumber == obj.MajorNumber)
                    {
                        if (MinorNumber == obj.MinorNumber)
                        {
                            if (string.Equals(TitleText, obj.TitleText))
                            {
                                if (string.Equals(BodyText, obj.BodyText))
                                {
                                    return string.Equals(WriterName, obj.WriterName);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return obj == null;
    }

    public sealed override bool Equals(object obj)
    {
        // A null argument or one of another type gives false; anything else goes to the typed
        // overload.
        return ((obj is ChangeLog changeLog) ? Equals(changeLog) : false) ? true : false;
    }
}
