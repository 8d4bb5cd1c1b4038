/*
 * Holds an immutable record of two optional strings and gives it structural equality, ordering and
 * hashing over both fields. Each comparison looks at the name field first and uses the notes field
 * only to break a tie. Each equality check needs both fields to match. The hash folds in notes
 * first and then name, so the fields enter it in the opposite order from the comparisons. The
 * IEqualityComparer and IComparer overloads pass the supplied comparer down to the F# generic
 * primitives for each field.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Renvato;

[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class Notes : IEquatable<Notes>, IStructuralEquatable, IComparable<Notes>, IComparable, IStructuralComparable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly FSharpOption<string> nameValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly FSharpOption<string> notesValue;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Notes))]
    public Notes(FSharpOption<string> name, FSharpOption<string> notes)
    {
        nameValue = name;
        notesValue = notes;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public FSharpOption<string> name
    {[DebuggerNonUserCode] get => nameValue;}

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public FSharpOption<string> notes
    {[DebuggerNonUserCode] get => notesValue;}

    public override string ToString()
        => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Notes, string>>(new PrintfFormat<FSharpFunc<Notes, string>, Unit, string, string, Notes>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);


    /// <summary>
    /// Orders by name and falls through to notes only when the names compare equal (c == 0); a null
    /// argument sorts this instance after it by returning 1.
    /// </summary>
    public int CompareTo(Notes? obj)
        => obj is not null ? (
            LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, nameValue, obj.nameValue) switch { var c when c != 0 => c, _ =>
                LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, notesValue, obj.notesValue)}) : 1;

    /// <summary>
    /// The cast throws InvalidCastException for an object of any other type, while null passes
    /// through and yields 1.
    /// </summary>
    public int CompareTo(object? obj)
        => CompareTo((Notes)obj!);

    /// <summary>
    /// Same name-then-notes order as the typed overload, but each field goes through the supplied
    /// comparer; a non-Notes argument still fails in the cast before the pattern test.
    /// </summary>
    public int CompareTo(object? obj, IComparer comp)
        => (Notes?)obj is Notes o ? (
            LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, nameValue, o.nameValue) switch { var c when c != 0 => c, _ =>
                LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, notesValue, o.notesValue)}) : 1;

    public int GetHashCode(IEqualityComparer comp)
    {
        int hash = 0;
        // Each step adds the field hash to the running value shifted left 6 plus shifted right 2,
        // then adds the constant; from 0 the first step is just -1640531527 plus the notes hash.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, notesValue) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, nameValue) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    public sealed override int GetHashCode()
        => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Both fields must match under the supplied comparer, and a null argument is never equal.
    /// </summary>
    public bool Equals(Notes? obj, IEqualityComparer comp)
        => obj is not null && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, nameValue, obj.nameValue) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, notesValue, obj.notesValue);

    public bool Equals(object? obj, IEqualityComparer comp)
        => obj is Notes o && Equals(o, comp);

    /// <summary>
    /// Uses the F# equivalence-relation primitive for each field rather than an external comparer.
    /// </summary>
    public bool Equals(Notes? obj)
        => obj is not null && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(nameValue, obj.nameValue) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(notesValue, obj.notesValue);

    /// <summary>
    /// The as-cast turns any non-Notes object into null, so it returns false instead of throwing.
    /// </summary>
    public sealed override bool Equals(object? obj)
        => Equals(obj as Notes);
}
