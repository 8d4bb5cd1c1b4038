/*
 * Defines two value types for tracking patches. PatchState is a four-case tag handed out as shared
 * singletons, and PatchLedgerEntry is a record of one update's identifier, KB id, category,
 * severity, state, install time, title and source, exposed through getters only. Both types
 * provide structural equality, ordering and hashing. Ledger entries work field by field and hand
 * the state and category fields to PatchState's and PatchCategory's own tag-based or structural
 * methods. Optional fields are FSharpOption values handled by F# generic comparison, equality and
 * hashing helpers, and both types render text with F#'s %+A structured formatting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class InfoTypes
{
    /// <summary>State of a single patch</summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed partial class PatchState :
        IEquatable<PatchState>, IStructuralEquatable,
        IComparable<PatchState>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case number: 0 pending, 1 installed, 2 hidden, 3 failed, matching the singleton
        /// instances below. Every comparison, equality check and hash in this class reads only this
        /// value, so two instances with the same tag behave identically whether or not they are the
        /// same reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// One shared instance per case, created once when the type is initialised. The public case
        /// properties return these, so callers outside this assembly cannot create further
        /// instances.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly PatchState _unique_PatchPending = new PatchState(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly PatchState _unique_PatchInstalled = new PatchState(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly PatchState _unique_PatchHidden = new PatchState(2);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly PatchState _unique_PatchFailed = new PatchState(3);
        /// <summary>
        /// The constructor is internal, so outside code can only obtain cases through the static
        /// properties. The attribute keeps PatchState's fields, properties and nested types from
        /// being trimmed away, which the reflection-based %+A formatting relies on.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatchState))]
        [DebuggerNonUserCode]
        internal PatchState(int _tag)
        {
            // No range check is made, so whatever int is passed becomes the tag as it is.
            this._tag = _tag;
        }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static PatchState PatchPending
        {
            // Marks this getter as union case 0, the same number Tag reports for the returned
            // instance.
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_PatchPending;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPatchPending
        {
            [DebuggerNonUserCode]
            get
            {
                // Tests the tag rather than reference identity, so any instance built with tag 0
                // counts as pending.
                return Tag == 0;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static PatchState PatchInstalled
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_PatchInstalled;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPatchInstalled
        {
            [DebuggerNonUserCode]
            get
            {
                // True for the tag-1 case that PatchInstalled returns.
                return Tag == 1;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static PatchState PatchHidden
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_PatchHidden;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPatchHidden
        {
            [DebuggerNonUserCode]
            get
            {
                // True for the tag-2 case that PatchHidden returns.
                return Tag == 2;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static PatchState PatchFailed
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            [DebuggerNonUserCode]
            get
            {
                return _unique_PatchFailed;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsPatchFailed
        {
            [DebuggerNonUserCode]
            get
            {
                // True for the tag-3 case that PatchFailed returns.
                return Tag == 3;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                // Exposes the raw case number, which is the value that ordering and hashing are
                // derived from.
                return _tag;
            }
        }

        [SpecialName, DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Backs the class's DebuggerDisplay attribute. The %+A format prints a field-less case
            // by its name, for example PatchPending.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchState, string>>(new PrintfFormat<FSharpFunc<PatchState, string>, Unit, string, string, string>("%+A")).Invoke(this);
        }

        public override string ToString()
        {
            // Uses the same %+A formatting as the debugger display, so ToString yields the case
            // name.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchState, string>>(new PrintfFormat<FSharpFunc<PatchState, string>, Unit, string, string, PatchState>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by tag, giving pending &lt; installed &lt; hidden &lt; failed. A null argument
        /// sorts before any instance.
        /// </summary>
        public int CompareTo(PatchState obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = this._tag;
                    int otherTag = obj._tag;
                    if (thisTag == otherTag)
                    {
                        return 0;
                    }
                    // Returns the tag difference rather than -1 or 1, so callers should test only
                    // the sign. For example, PatchPending (0) against PatchFailed (3) gives -3.
                    // With the defined tags 0 to 3 the result stays within -3..3.
                    return thisTag - otherTag;
                }
                // A non-null instance compared with null sorts after it.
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
            // The cast throws InvalidCastException when obj is some other type. A null obj passes
            // the cast and is treated as a null PatchState, so the result is 1.
            return this.CompareTo((PatchState)obj);
        }

        /// <summary>
        /// Same result as CompareTo(PatchState): the comp argument is not consulted, because the
        /// tag alone decides the order.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            PatchState other = (PatchState)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int thisTag = this._tag;
                    int otherTag = other._tag;
                    if (thisTag == otherTag)
                    {
                        return 0;
                    }
                    return thisTag - otherTag;
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash is the tag itself, 0 to 3 for the defined cases, which keeps it consistent with
        /// equality by tag. The comparer is not used.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return this._tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Routes through the F# generic equality comparer so that both hash entry points give
            // the same number.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Two instances are equal exactly when their tags match. An instance is never equal to
        /// null.
        /// </summary>
        public bool Equals(PatchState obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = this._tag;
                    int otherTag = obj._tag;
                    return thisTag == otherTag;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // An object of another type, or null, yields false instead of throwing, unlike
            // CompareTo(object).
            PatchState other = obj as PatchState;
            if (other != null)
            {
                return this.Equals(other, comp);
            }
            return false;
        }
    }

    /// <summary>One entry in the patch ledger</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PatchLedgerEntry :
        IEquatable<PatchLedgerEntry>, IStructuralEquatable,
        IComparable<PatchLedgerEntry>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Leads every comparison and equality check and is folded into the hash last. It is a
        /// plain string compared ordinally and checked with string.Equals, with no comparer
        /// involved. The constructor does not reject null, and a null identifier hashes as 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string updateIdValue;

        /// <summary>
        /// Optional fields use FSharpOption, where None is represented by null. F# generic
        /// comparison ranks None before any Some, and two Nones are equal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> kbIdValue;

        /// <summary>
        /// Ordered, compared and hashed through PatchCategory's own structural methods, with the
        /// supplied or default F# comparer passed along.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal PatchCategory categoryValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> severityValue;

        /// <summary>
        /// Contributes PatchState's tag order to sorting and its tag as its hash component.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal PatchState stateValue;

        /// <summary>
        /// Optional install time. DateTime values inside Some are compared through the generic
        /// comparer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<DateTime> installedAtValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> titleValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> sourceValue;
        /// <summary>
        /// Stores every argument exactly as given, with no null or cross-field checks. The
        /// attribute keeps this type's fields and properties from being trimmed, since %+A
        /// formatting reads them by reflection.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatchLedgerEntry))]
        public PatchLedgerEntry(string updateId, FSharpOption<string> kbId, PatchCategory category, FSharpOption<string> severity, PatchState state, FSharpOption<DateTime> installedAt, FSharpOption<string> title, FSharpOption<string> source)
        {
            this.updateIdValue = updateId;
            this.kbIdValue = kbId;
            this.categoryValue = category;
            this.severityValue = severity;
            this.stateValue = state;
            this.installedAtValue = installedAt;
            this.titleValue = title;
            this.sourceValue = source;
        }

        /// <summary>
        /// The index numbers 0 to 7 on these properties follow the constructor's parameter order,
        /// which is also the order CompareTo and Equals walk the fields.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string UpdateId
        {
            [DebuggerNonUserCode]
            get
            {
                return this.updateIdValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpOption<string> KbId
        {
            [DebuggerNonUserCode]
            get
            {
                return this.kbIdValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public PatchCategory Category
        {
            [DebuggerNonUserCode]
            get
            {
                return this.categoryValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> Severity
        {
            [DebuggerNonUserCode]
            get
            {
                return this.severityValue;
            }
        }

        /// <summary>
        /// Returns the stored PatchState instance, normally one of its shared singletons.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public PatchState State
        {
            [DebuggerNonUserCode]
            get
            {
                return this.stateValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<DateTime> InstalledAt
        {
            [DebuggerNonUserCode]
            get
            {
                return this.installedAtValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public FSharpOption<string> Title
        {
            [DebuggerNonUserCode]
            get
            {
                return this.titleValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public FSharpOption<string> Source
        {
            [DebuggerNonUserCode]
            get
            {
                return this.sourceValue;
            }
        }

        /// <summary>
        /// %+A prints the record with field names, such as { UpdateId = ...; KbId = Some ...; ...
        /// }, and includes every field.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchLedgerEntry, string>>(new PrintfFormat<FSharpFunc<PatchLedgerEntry, string>, Unit, string, string, PatchLedgerEntry>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders entries lexicographically over the eight fields in declaration order and returns
        /// the first non-zero result. For example, two entries with UpdateId "A" where one has KbId
        /// None and the other Some "KB1" are decided at the KbId step, and the None entry sorts
        /// first, so later fields are never examined.
        /// </summary>
        public int CompareTo(PatchLedgerEntry obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    // Ordinal comparison uses character codes, so "B" sorts before "a", and a null
                    // identifier sorts before any non-null one. The result can be any signed int,
                    // not just -1 or 1.
                    int updateIdResult = string.CompareOrdinal(this.updateIdValue, obj.updateIdValue);
                    if (updateIdResult < 0)
                    {
                        return updateIdResult;
                    }
                    if (updateIdResult > 0)
                    {
                        return updateIdResult;
                    }
                    // F# generic comparison on the option compares the inner strings when both are
                    // Some, and puts None first otherwise.
                    int kbIdResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.kbIdValue, obj.kbIdValue);
                    if (kbIdResult < 0)
                    {
                        return kbIdResult;
                    }
                    if (kbIdResult > 0)
                    {
                        return kbIdResult;
                    }
                    comparer = LanguagePrimitives.GenericComparer;
                    PatchCategory thisCategory = this.categoryValue;
                    PatchCategory otherCategory = obj.categoryValue;
                    // Delegates to PatchCategory's structural CompareTo, passing the F# generic
                    // comparer.
                    int categoryResult = thisCategory.CompareTo(otherCategory, comparer);
                    if (categoryResult < 0)
                    {
                        return categoryResult;
                    }
                    if (categoryResult > 0)
                    {
                        return categoryResult;
                    }
                    int severityResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.severityValue, obj.severityValue);
                    if (severityResult < 0)
                    {
                        return severityResult;
                    }
                    if (severityResult > 0)
                    {
                        return severityResult;
                    }
                    comparer = LanguagePrimitives.GenericComparer;
                    PatchState thisState = this.stateValue;
                    PatchState otherState = obj.stateValue;
                    // Uses PatchState's tag difference. For example, Installed (1) against Failed
                    // (3) yields -2 and ends the comparison.
                    int stateResult = thisState.CompareTo(otherState, comparer);
                    if (stateResult < 0)
                    {
                        return stateResult;
                    }
                    if (stateResult > 0)
                    {
                        return stateResult;
                    }
                    int installedAtResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(LanguagePrimitives.GenericComparer, this.installedAtValue, obj.installedAtValue);
                    if (installedAtResult < 0)
                    {
                        return installedAtResult;
                    }
                    if (installedAtResult > 0)
                    {
                        return installedAtResult;
                    }
                    int titleResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.titleValue, obj.titleValue);
                    if (titleResult < 0)
                    {
                        return titleResult;
                    }
                    if (titleResult > 0)
                    {
                        return titleResult;
                    }
                    // The last field's result is returned directly, so 0 comes back only when all
                    // eight fields compare equal.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.sourceValue, obj.sourceValue);
                }
                // A non-null entry sorts after null.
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
            // Throws InvalidCastException for an object of another type. A null obj is compared as
            // a null entry and yields 1.
            return this.CompareTo((PatchLedgerEntry)obj);
        }

        /// <summary>
        /// Walks the same field order as CompareTo(PatchLedgerEntry), but passes comp into the
        /// optional-field, category and state comparisons. UpdateId is still compared ordinally
        /// whatever comp is.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            PatchLedgerEntry other = (PatchLedgerEntry)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int updateIdResult = string.CompareOrdinal(this.updateIdValue, other.updateIdValue);
                    if (updateIdResult < 0)
                    {
                        return updateIdResult;
                    }
                    if (updateIdResult > 0)
                    {
                        return updateIdResult;
                    }
                    int kbIdResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.kbIdValue, other.kbIdValue);
                    if (kbIdResult < 0)
                    {
                        return kbIdResult;
                    }
                    if (kbIdResult > 0)
                    {
                        return kbIdResult;
                    }
                    PatchCategory thisCategory = this.categoryValue;
                    PatchCategory otherCategory = other.categoryValue;
                    int categoryResult = thisCategory.CompareTo(otherCategory, comp);
                    if (categoryResult < 0)
                    {
                        return categoryResult;
                    }
                    if (categoryResult > 0)
                    {
                        return categoryResult;
                    }
                    int severityResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.severityValue, other.severityValue);
                    if (severityResult < 0)
                    {
                        return severityResult;
                    }
                    if (severityResult > 0)
                    {
                        return severityResult;
                    }
                    PatchState thisState = this.stateValue;
                    PatchState otherState = other.stateValue;
                    int stateResult = thisState.CompareTo(otherState, comp);
                    if (stateResult < 0)
                    {
                        return stateResult;
                    }
                    if (stateResult > 0)
                    {
                        return stateResult;
                    }
                    int installedAtResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<DateTime>>(comp, this.installedAtValue, other.installedAtValue);
                    if (installedAtResult < 0)
                    {
                        return installedAtResult;
                    }
                    if (installedAtResult > 0)
                    {
                        return installedAtResult;
                    }
                    int titleResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.titleValue, other.titleValue);
                    if (titleResult < 0)
                    {
                        return titleResult;
                    }
                    if (titleResult > 0)
                    {
                        return titleResult;
                    }
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.sourceValue, other.sourceValue);
                }
                return 1;
            }
            if (other != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Folds the field hashes in reverse declaration order, Source first and UpdateId last.
        /// Each step computes hash = K + (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)), where
        /// K is the fixed constant shown. Because the running value is shifted and mixed at every
        /// step, swapping two fields' values usually changes the result.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                // Starting from 0, both shifts are 0, so after this line hash equals K plus
                // Source's hash. A None Source contributes the generic hash of null.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.sourceValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.titleValue) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<DateTime>>(comp, this.installedAtValue) + ((hash << 6) + (hash >> 2)));
                // The state contributes its tag, so a failed entry adds 3 at this step and a
                // pending one adds 0.
                hash = -1640531527 + (stateValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.severityValue) + ((hash << 6) + (hash >> 2)));
                // The category contributes the hash from PatchCategory's own GetHashCode(comp).
                hash = -1640531527 + (categoryValue.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.kbIdValue) + ((hash << 6) + (hash >> 2)));
                int seed = -1640531527;
                string updateId = this.updateIdValue;
                int updateIdHash;
                if (updateId == null)
                {
                    updateIdHash = 0;
                }
                else
                {
                    // Uses string.GetHashCode rather than comp, matching how Equals checks
                    // UpdateId with string.Equals independently of the comparer.
                    updateIdHash = updateId.GetHashCode();
                }
                // UpdateId is mixed in last with the same constant and shift pattern as the other
                // fields.
                hash = seed + (updateIdHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Uses the F# generic equality comparer, the same one the parameterless Equals is
            // consistent with.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Requires all eight fields to match, checked in declaration order and stopping at the
        /// first mismatch. UpdateId uses ordinal string.Equals, while the optional fields, category
        /// and state honour comp.
        /// </summary>
        public bool Equals(PatchLedgerEntry obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(this.updateIdValue, obj.updateIdValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.kbIdValue, obj.kbIdValue))
                        {
                            PatchCategory thisCategory = this.categoryValue;
                            PatchCategory otherCategory = obj.categoryValue;
                            if (thisCategory.Equals(otherCategory, comp))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.severityValue, obj.severityValue))
                                {
                                    PatchState thisState = this.stateValue;
                                    PatchState otherState = obj.stateValue;
                                    if (thisState.Equals(otherState, comp))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<DateTime>>(comp, this.installedAtValue, obj.installedAtValue))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.titleValue, obj.titleValue))
                                            {
                                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.sourceValue, obj.sourceValue);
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
                    return false;
                }
                return false;
            }
            // A null entry equals only null.
            return obj == null;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            PatchLedgerEntry other;
            // An object of another type, or null, yields false.
            PatchLedgerEntry patchLedgerEntry = (other = obj as PatchLedgerEntry);
            if (other != null)
            {
                return this.Equals(patchLedgerEntry, comp);
            }
            return false;
        }

        /// <summary>
        /// Same field chain as Equals(PatchLedgerEntry, IEqualityComparer), but the optional fields
        /// use the equivalence-relation mode of F# generic equality, and category and state use
        /// their own Equals with no comparer argument.
        /// </summary>
        public bool Equals(PatchLedgerEntry obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(this.updateIdValue, obj.updateIdValue))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.kbIdValue, obj.kbIdValue))
                        {
                            if (this.categoryValue.Equals(obj.categoryValue))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.severityValue, obj.severityValue))
                                {
                                    // PatchState equality reduces to comparing tags.
                                    if (this.stateValue.Equals(obj.stateValue))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<DateTime>>(this.installedAtValue, obj.installedAtValue))
                                        {
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.titleValue, obj.titleValue))
                                            {
                                                // Source is checked last. Its result decides
                                                // equality once the seven earlier fields have
                                                // matched.
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.sourceValue, obj.sourceValue);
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
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Uses an as-cast, so a non-entry or null argument gives false. Otherwise it defers to the
        /// typed Equals, which keeps it consistent with GetHashCode.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            PatchLedgerEntry other;
            PatchLedgerEntry obj2 = (other = obj as PatchLedgerEntry);
            if (other != null)
            {
                return this.Equals(obj2);
            }
            return false;
        }
    }
}
