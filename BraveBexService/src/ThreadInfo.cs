/*
 * Holds twenty-two read-only values describing one thread entry and gives the type value
 * semantics, with every value set once by the public constructor. Equals, GetHashCode and the ==
 * and != operators all work from the same fields plus the Type returned by EqualityContract(), so
 * equal instances hash alike and the operators agree with Equals. ToString wraps the output of
 * PrintMembers in fixed text, and a private constructor copies another instance field by field.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal sealed partial class ThreadInfo : IEquatable<ThreadInfo>
{
    private readonly string id;

    private readonly string name;

    private readonly ulong number;

    private readonly DateTime timestamp;

    private readonly string attribute1;

    private readonly string attribute2;

    private readonly string attribute3;

    private readonly string attribute4;

    private readonly string attribute5;

    private readonly string attribute6;

    private readonly string attribute7;

    private readonly string attribute8;

    private readonly string attribute9;

    private readonly string attribute10;

    /// <summary>
    /// Compared and hashed by array reference, not by contents: two instances holding separate
    /// arrays with the same strings are unequal, and their hashes usually differ.
    /// </summary>
    private readonly string[] tags;

    private readonly string extra1;

    private readonly string extra2;

    private readonly string extra3;

    private readonly string extra4;

    private readonly string extra5;

    private readonly string extra6;

    /// <summary>
    /// Optional value: null and 0 are unequal under Equals, even though both contribute 0 to
    /// GetHashCode.
    /// </summary>
    private readonly uint? code;

    /// <summary>
    /// Stores each argument exactly as passed, with no null or range checks, so any field,
    /// including tags, may be null; code is null when the caller omits it.
    /// </summary>
    public ThreadInfo(
        string id,
        string name,
        ulong number,
        DateTime timestamp,
        string attribute1,
        string attribute2,
        string attribute3,
        string attribute4,
        string attribute5,
        string attribute6,
        string attribute7,
        string attribute8,
        string attribute9,
        string attribute10,
        string[] tags,
        string extra1,
        string extra2,
        string extra3,
        string extra4,
        string extra5,
        string extra6,
        uint? code = null
    )
    {
        this.id = id;
        this.name = name;
        this.number = number;
        this.timestamp = timestamp;
        this.attribute1 = attribute1;
        this.attribute2 = attribute2;
        this.attribute3 = attribute3;
        this.attribute4 = attribute4;
        this.attribute5 = attribute5;
        this.attribute6 = attribute6;
        this.attribute7 = attribute7;
        this.attribute8 = attribute8;
        this.attribute9 = attribute9;
        this.attribute10 = attribute10;
        this.tags = tags;
        this.extra1 = extra1;
        this.extra2 = extra2;
        this.extra3 = extra3;
        this.extra4 = extra4;
        this.extra5 = extra5;
        this.extra6 = extra6;
        this.code = code;
    }

    /// <summary>
    /// Copies every field one for one. Strings cannot change, but tags ends up as the same array
    /// instance as in other, so writing to an element of that array is seen through both instances.
    /// </summary>
    private ThreadInfo(ThreadInfo other)
    {
        id = other.id;
        name = other.name;
        number = other.number;
        timestamp = other.timestamp;
        attribute1 = other.attribute1;
        attribute2 = other.attribute2;
        attribute3 = other.attribute3;
        attribute4 = other.attribute4;
        attribute5 = other.attribute5;
        attribute6 = other.attribute6;
        attribute7 = other.attribute7;
        attribute8 = other.attribute8;
        attribute9 = other.attribute9;
        attribute10 = other.attribute10;
        tags = other.tags;
        extra1 = other.extra1;
        extra2 = other.extra2;
        extra3 = other.extra3;
        extra4 = other.extra4;
        extra5 = other.extra5;
        extra6 = other.extra6;
        code = other.code;
    }

    /// <summary>
    /// Starts the text from one lookup-table string and appends a second before the member listing
    /// that PrintMembers writes. A space is added only when PrintMembers returns true, and the
    /// closing brace is always appended last.
    /// </summary>
    public override string ToString()
    {
        var stringBuilder = new StringBuilder(LookupTables2.GetString(1103029513));
        stringBuilder.Append(LookupTables2.GetString(1103098324));
        if (PrintMembers(stringBuilder))
        {
            stringBuilder.Append(' ');
        }

        stringBuilder.Append('}');
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Defined as the negation of ==, so the two operators cannot disagree.
    /// </summary>
    public static bool operator !=(ThreadInfo left, ThreadInfo right)
    {
        return !(left == right);
    }

    /// <summary>
    /// The reference check comes first, so two nulls are equal without calling Equals; a null left
    /// with a non-null right gives false, and otherwise left.Equals(right) decides.
    /// </summary>
    public static bool operator ==(ThreadInfo left, ThreadInfo right)
    {
        return (object)left == right || ((object)left != null && left.Equals(right));
    }

    /// <summary>
    /// Seeds with the hash of EqualityContract(), then folds in each field in declaration order as
    /// hash * -1521134295 + fieldHash, wrapping on overflow in the default unchecked context. Null
    /// strings and a null code add 0 but still advance the multiplier, so position matters: moving
    /// a value from attribute1 to attribute2 usually changes the result.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = EqualityComparer<Type>.Default.GetHashCode(EqualityContract());
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(id);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(name);
        hash = hash * -1521134295 + EqualityComparer<ulong>.Default.GetHashCode(number);
        hash = hash * -1521134295 + EqualityComparer<DateTime>.Default.GetHashCode(timestamp);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute1);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute2);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute3);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute4);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute5);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute6);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute7);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute8);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute9);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(attribute10);
        hash = hash * -1521134295 + EqualityComparer<string[]>.Default.GetHashCode(tags);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(extra1);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(extra2);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(extra3);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(extra4);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(extra5);
        hash = hash * -1521134295 + EqualityComparer<string>.Default.GetHashCode(extra6);
        hash = hash * -1521134295 + EqualityComparer<uint?>.Default.GetHashCode(code);
        return hash;
    }

    /// <summary>
    /// Anything that is not a ThreadInfo, including null, becomes null through the as cast, and the
    /// typed overload then returns false.
    /// </summary>
    public override bool Equals(object obj)
    {
        return Equals(obj as ThreadInfo);
    }

    /// <summary>
    /// The same reference gives true at once; otherwise other must be non-null and have the same
    /// EqualityContract() result, and then every field is compared in the order GetHashCode uses,
    /// stopping at the first mismatch. Strings compare ordinally and case-sensitively, and DateTime
    /// values compare by ticks alone, so two timestamps with equal ticks but a different Kind count
    /// as equal.
    /// </summary>
    public bool Equals(ThreadInfo other)
    {
        return (object)this == other
            || (
                (object)other != null
                && EqualityContract() == other.EqualityContract()
                && EqualityComparer<string>.Default.Equals(id, other.id)
                && EqualityComparer<string>.Default.Equals(name, other.name)
                && EqualityComparer<ulong>.Default.Equals(number, other.number)
                && EqualityComparer<DateTime>.Default.Equals(timestamp, other.timestamp)
                && EqualityComparer<string>.Default.Equals(attribute1, other.attribute1)
                && EqualityComparer<string>.Default.Equals(attribute2, other.attribute2)
                && EqualityComparer<string>.Default.Equals(attribute3, other.attribute3)
                && EqualityComparer<string>.Default.Equals(attribute4, other.attribute4)
                && EqualityComparer<string>.Default.Equals(attribute5, other.attribute5)
                && EqualityComparer<string>.Default.Equals(attribute6, other.attribute6)
                && EqualityComparer<string>.Default.Equals(attribute7, other.attribute7)
                && EqualityComparer<string>.Default.Equals(attribute8, other.attribute8)
                && EqualityComparer<string>.Default.Equals(attribute9, other.attribute9)
                && EqualityComparer<string>.Default.Equals(attribute10, other.attribute10)
                && EqualityComparer<string[]>.Default.Equals(tags, other.tags)
                && EqualityComparer<string>.Default.Equals(extra1, other.extra1)
                && EqualityComparer<string>.Default.Equals(extra2, other.extra2)
                && EqualityComparer<string>.Default.Equals(extra3, other.extra3)
                && EqualityComparer<string>.Default.Equals(extra4, other.extra4)
                && EqualityComparer<string>.Default.Equals(extra5, other.extra5)
                && EqualityComparer<string>.Default.Equals(extra6, other.extra6)
                && EqualityComparer<uint?>.Default.Equals(code, other.code)
            );
    }
}
