/*
 * Defines an account record with three required strings (first name, last name, email) and six
 * optional strings for company, phone and postal details. The constructor sets every field once,
 * and the fields are exposed only through read-only properties. Equality, hashing and ordering are
 * delegated to RecordComparers. ToString formats the record with a format string obtained from
 * ResourceDecoder.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.RecordType)]
[Serializable]
public sealed class Account : IEquatable<Account>, IStructuralEquatable, IComparable<Account>, IComparable, IStructuralComparable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string firstName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string lastName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string email;

    /// <summary>
    /// An absent option is held as null, so a caller must check for null before reading Value on
    /// this or the other optional fields.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> company;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> phone;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> address;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> city;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> region;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> postalCode;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Account))]
    public Account(string firstName, string lastName, string email, FSharpOption<string> company, FSharpOption<string> phone, FSharpOption<string> address, FSharpOption<string> city, FSharpOption<string> region, FSharpOption<string> postalCode)
    {
        this.firstName = firstName;
        this.lastName = lastName;
        this.email = email;
        this.company = company;
        this.phone = phone;
        this.address = address;
        this.city = city;
        this.region = region;
        this.postalCode = postalCode;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string FirstName
    {
        [DebuggerNonUserCode]
        get { return firstName; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string LastName
    {
        [DebuggerNonUserCode]
        get { return lastName; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public string Email
    {
        [DebuggerNonUserCode]
        get { return email; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public FSharpOption<string> Company
    {
        [DebuggerNonUserCode]
        get { return company; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<string> Phone
    {
        [DebuggerNonUserCode]
        get { return phone; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpOption<string> Address
    {
        [DebuggerNonUserCode]
        get { return address; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpOption<string> City
    {
        [DebuggerNonUserCode]
        get { return city; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public FSharpOption<string> Region
    {
        [DebuggerNonUserCode]
        get { return region; }
    }

    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public FSharpOption<string> PostalCode
    {
        [DebuggerNonUserCode]
        get { return postalCode; }
    }

    /// <summary>
    /// The format string comes from ResourceDecoder.LookupString and is applied to this record
    /// through F# printf-style formatting.
    /// </summary>
    public override string ToString()
    {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Account, string>>(new PrintfFormat<FSharpFunc<Account, string>, Unit, string, string, Account>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// A null receiver sorts before any non-null Account and equal to null; otherwise
    /// RecordComparers.CompareAccounts decides the order, including when other is null.
    /// </summary>
    public int CompareTo(Account other)
    {
        if (this == null)
        {
            int num;
            if (other != null)
            {
                num = -1;
            }
            else
            {
                num = 0;
            }
            return num;
        }
        return RecordComparers.CompareAccounts(this, other, null);
    }

    /// <summary>
    /// The cast throws InvalidCastException for an argument that is not an Account; null passes
    /// through as a null Account.
    /// </summary>
    public int CompareTo(object obj)
    {
        return CompareTo((Account)obj);
    }

    /// <summary>
    /// Passes both the raw obj and its cast form, together with the caller's comparer, to
    /// RecordComparers.CompareAccountsWith.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
        Account account = (Account)obj;
        if (this == null)
        {
            int num;
            if ((Account)obj != null)
            {
                num = -1;
            }
            else
            {
                num = 0;
            }
            return num;
        }
        return RecordComparers.CompareAccountsWith(comp, this, obj, account, null);
    }

    /// <summary>
    /// Null hashes to 0; otherwise RecordComparers.HashAccount computes the hash using the supplied
    /// comparer.
    /// </summary>
    public int GetHashCode(IEqualityComparer comparer)
    {
        if (this == null)
        {
            return 0;
        }
        return RecordComparers.HashAccount(comparer, this, null);
    }

    /// <summary>
    /// Uses the F# generic equality comparer, the same default that the comparer-taking overloads
    /// receive from structural callers.
    /// </summary>
    public override int GetHashCode()
    {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Nulls are settled here, where two nulls are equal and a single null is not, so only two
    /// non-null records reach RecordComparers.EqualAccountsWith.
    /// </summary>
    public bool EqualsWithComparer(Account other, IEqualityComparer comparer)
    {
        if (this == null)
        {
            return other == null;
        }
        if (other == null)
        {
            return false;
        }
        return RecordComparers.EqualAccountsWith(this, other, comparer, null);
    }

    /// <summary>
    /// Any object that is not an Account, including null, compares unequal.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
        Account account = obj as Account;
        if (account != null)
        {
            return EqualsWithComparer(account, comp);
        }
        return false;
    }

    /// <summary>
    /// Unlike EqualsWithComparer, this overload passes other to RecordComparers.EqualAccounts even
    /// when it is null.
    /// </summary>
    public bool Equals(Account other)
    {
        if (this == null)
        {
            return other == null;
        }
        return RecordComparers.EqualAccounts(this, other, null);
    }

    public override bool Equals(object obj)
    {
        Account account = obj as Account;
        if (account != null)
        {
            return Equals(account);
        }
        return false;
    }
}
