/*
 * Wraps a Windows Update reading into a record that holds patch ledger entries, a digest, a
 * capture time, an optional note, an identifier and a label, and turns that record's entries into
 * ApiTypes.PatchLedger rows. GetSnapshot takes a fresh reading and reports any failure as an Error
 * string. TryGetSnapshot reads the cached reading instead and yields None when there is none or
 * when loading fails. Both build the record through FromWindowsUpdate. IsRecent checks the
 * record's age, and ToPatchLedgers converts its entries one by one through ToPatchLedger. Ordering
 * compares Entries first and hands ties to CompareSnapshots or CompareSnapshotsWith.
 */
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static class PatchInventory
{
    /// <summary>
    /// Immutable record: its fields are set only by the constructor and read through the matching
    /// properties. Equality, hashing and ordering all cover the same six fields, and Entries is
    /// compared structurally, element by element, not by reference.
    /// </summary>
    [Serializable, CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PatchInventorySnapshot : IEquatable<PatchInventorySnapshot>, IStructuralEquatable, IComparable<PatchInventorySnapshot>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Can be null when the constructor is called directly; ToPatchLedgers rejects that case
        /// with ArgumentNullException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal InfoTypes.PatchLedgerEntry[] Entries;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal InfoTypes.PatchesDigest Digest;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal DateTime CapturedAt;
        /// <summary>
        /// F# option, where None is stored as null; FromWindowsUpdate always passes None.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal FSharpOption<string> Note;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal string Identifier;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal string Label;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public InfoTypes.PatchLedgerEntry[] Entries2
        {
            [DebuggerNonUserCode]
            get
            {
                return Entries;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public InfoTypes.PatchesDigest Digest2
        {
            [DebuggerNonUserCode]
            get
            {
                return Digest;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public DateTime CapturedAt2
        {
            [DebuggerNonUserCode]
            get
            {
                return CapturedAt;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> Note2
        {
            [DebuggerNonUserCode]
            get
            {
                return Note;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string Identifier2
        {
            [DebuggerNonUserCode]
            get
            {
                return Identifier;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string Label2
        {
            [DebuggerNonUserCode]
            get
            {
                return Label;
            }
        }

        /// <summary>
        /// DynamicDependency keeps this type's fields and properties from being trimmed, so
        /// reflection-based formatting such as ToString can still reach them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatchInventorySnapshot))]
        public PatchInventorySnapshot(InfoTypes.PatchLedgerEntry[] entries, InfoTypes.PatchesDigest digest, DateTime capturedAt, FSharpOption<string> note, string identifier, string label)
        {
            Entries = entries;
            Digest = digest;
            CapturedAt = capturedAt;
            Note = note;
            Identifier = identifier;
            Label = label;
        }

        public override string ToString()
        {
            // The printf pattern comes from the resource table and is applied to this record to
            // produce the text.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatchInventorySnapshot, string>>(new PrintfFormat<FSharpFunc<PatchInventorySnapshot, string>, Unit, string, string, PatchInventorySnapshot>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Sort key order is Entries, then Digest, CapturedAt, Note, Identifier and Label. A null
        /// record sorts before a non-null one, and two nulls compare as 0.
        /// </summary>
        public int CompareTo(PatchInventorySnapshot other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    var num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, Entries, other.Entries);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    // Entries compared equal, so the remaining five fields decide the order, using
                    // the default generic comparer.
                    return PatchInventory.CompareSnapshots(this, other, null);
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
        /// The cast throws InvalidCastException when obj is some other type; a null obj sorts this
        /// record after it.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((PatchInventorySnapshot)obj);
        }

        /// <summary>
        /// Same key order as CompareTo, but the caller's comparer is used for Entries, and is also
        /// passed on to Digest and Note.
        /// </summary>
        public int CompareTo(object obj, IComparer comparer)
        {
            var pi_Snapshot = (PatchInventorySnapshot)obj;
            if (this != null)
            {
                if ((PatchInventorySnapshot)obj != null)
                {
                    var num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, Entries, pi_Snapshot.Entries);
                    if (num < 0)
                    {
                        return num;
                    }
                    if (num > 0)
                    {
                        return num;
                    }
                    return PatchInventory.CompareSnapshotsWith(comparer, this, pi_Snapshot, null);
                }
                return 1;
            }
            if ((PatchInventorySnapshot)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Folds the fields from Label back to Entries. Each step adds a fixed constant, the
        /// field's hash and the running value shifted left by 6 and right by 2. Null strings
        /// contribute 0. The fields match those used by EqualsWithComparer, so equal records hash
        /// alike.
        /// </summary>
        public int GetHashCode(IEqualityComparer comparer)
        {
            if (this != null)
            {
                var num = 0;
                var num2 = -1640531527;
                var text = Label;
                int num3;
                if (text == null)
                {
                    num3 = 0;
                }
                else
                {
                    num3 = text.GetHashCode();
                }
                // Because num starts at 0 and both shifts of 0 are 0, the first step yields just
                // the constant plus Label's hash; for a null Label that is the constant alone.
                num = num2 + (num3 + ((num << 6) + (num >> 2)));
                var num4 = -1640531527;
                text = Identifier;
                int num5;
                if (text == null)
                {
                    num5 = 0;
                }
                else
                {
                    num5 = text.GetHashCode();
                }
                num = num4 + (num5 + ((num << 6) + (num >> 2)));
                // Note and CapturedAt are hashed through the comparer, and a None note hashes
                // through it as null.
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, Note) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, CapturedAt) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Digest.GetHashCode(comparer) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comparer, Entries) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Uses F#'s generic equality comparer, so the result agrees with the parameterless Equals.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Stops at the first field that differs. Identifier and Label use ordinal string equality.
        /// CapturedAt uses DateTime.Equals, which compares ticks only, so two times with the same
        /// ticks but a different Kind count as equal.
        /// </summary>
        public bool EqualsWithComparer(PatchInventorySnapshot other, IEqualityComparer comparer)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, Entries, other.Entries))
                    {
                        var pi_DigestPatchesDigest = Digest;
                        var otherDigest = other.Digest;
                        if (pi_DigestPatchesDigest.Equals(otherDigest, comparer))
                        {
                            if (CapturedAt.Equals(other.CapturedAt))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comparer, Note, other.Note))
                                {
                                    if (string.Equals(Identifier, other.Identifier))
                                    {
                                        return string.Equals(Label, other.Label);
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
            return other == null;
        }

        /// <summary>
        /// Returns false for null or for any object that is not a snapshot, without calling the
        /// comparer.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comparer)
        {
            if (obj is PatchInventorySnapshot other)
            {
                return EqualsWithComparer(other, comparer);
            }
            return false;
        }

        /// <summary>
        /// Uses F#'s equivalence-relation equality for Entries and Note, and otherwise checks the
        /// same field order as EqualsWithComparer.
        /// </summary>
        public bool Equals(PatchInventorySnapshot other)
        {
            if (this != null)
            {
                if (other != null)
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Entries, other.Entries))
                    {
                        if (Digest.Equals(other.Digest))
                        {
                            if (CapturedAt.Equals(other.CapturedAt))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(Note, other.Note))
                                {
                                    if (string.Equals(Identifier, other.Identifier))
                                    {
                                        return string.Equals(Label, other.Label);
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
            return other == null;
        }

        public sealed override bool Equals(object obj)
        {
            if (obj is PatchInventorySnapshot patchInventorySnapshot)
            {
                return Equals(patchInventorySnapshot);
            }
            return false;
        }
    }

    /// <summary>
    /// The F# list is copied into a new array, so later changes to the array do not touch the
    /// update's list. Note is always None. Identifier and Label are fixed resource strings, so
    /// every record built here carries the same pair.
    /// </summary>
    internal static PatchInventory.PatchInventorySnapshot FromWindowsUpdate(InfoTypes.WindowsUpdateSnapshot update)
    {
        return new PatchInventory.PatchInventorySnapshot(Microsoft.FSharp.Collections.ListModule.ToArray<InfoTypes.PatchLedgerEntry>(update.patchLedger), Renvato.Windows.WindowsUpdate.ToPatchesDigest(update), update.CollectedAt, null, ResourceDecoder.LookupString(-1293169537), ResourceDecoder.LookupString(-1293323149));
    }

    /// <summary>
    /// Takes a new Windows Update reading each call; nothing thrown escapes, and any exception
    /// becomes an Error.
    /// </summary>
    public static FSharpResult<PatchInventory.PatchInventorySnapshot, string> GetSnapshot()
    {
        FSharpResult<PatchInventory.PatchInventorySnapshot, string> result;
        try
        {
            result = FSharpResult<PatchInventory.PatchInventorySnapshot, string>.NewOk(FromWindowsUpdate(Renvato.Windows.WindowsUpdate.GetSnapshot(true)));
        }
        catch (Exception exception)
        {
            // Objects that are not Exceptions are thrown wrapped in RuntimeWrappedException;
            // unwrapping it lets Message come from the original thrown object.
            object wrappedException = exception is RuntimeWrappedException e ? ((Exception)e.WrappedException) : exception;
            Exception ex = (Exception)wrappedException;
            // The error text is a resource prefix followed directly by the exception message, with
            // no separator added here.
            result = FSharpResult<PatchInventory.PatchInventorySnapshot, string>.NewError(ResourceDecoder.LookupString(-1293323164) + ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Reads only the cached reading. Its absence gives None, and so does any exception while
    /// loading or converting, so callers cannot tell the two apart.
    /// </summary>
    public static FSharpOption<PatchInventory.PatchInventorySnapshot> TryGetSnapshot()
    {
        FSharpOption<PatchInventory.PatchInventorySnapshot> result;
        try
        {
            FSharpOption<InfoTypes.WindowsUpdateSnapshot> fsharpOption = Renvato.Windows.WindowsUpdate.LoadCachedSnapshot();
            if (fsharpOption != null)
            {
                FSharpOption<InfoTypes.WindowsUpdateSnapshot> fsharpOption2 = fsharpOption;
                InfoTypes.WindowsUpdateSnapshot value = fsharpOption2.Value;
                result = FSharpOption<PatchInventory.PatchInventorySnapshot>.Some(FromWindowsUpdate(value));
            }
            else
            {
                result = null;
            }
        }
        catch (Exception)
        {
            result = null;
        }
        return result;
    }

    public static bool IsRecent(PatchInventory.PatchInventorySnapshot snapshot)
    {
        // True when less than 24 hours have passed since CapturedAt, measured against UtcNow, so
        // CapturedAt is expected in UTC. For example, a capture 23 hours ago gives true and one 25
        // hours ago gives false. A CapturedAt in the future gives a negative age and so also
        // returns true.
        return LanguagePrimitives.HashCompare.GenericLessThanIntrinsic(DateTime.UtcNow - snapshot.CapturedAt, TimeSpan.FromHours(24.0));
    }

    /// <summary>
    /// Builds one outgoing row; the entry's category and state are turned into their string forms
    /// through InfoTypes.
    /// </summary>
    public static ApiTypes.PatchLedger ToPatchLedger(InfoTypes.PatchLedgerEntry entry)
    {
        // A fresh GUID is made on each call, so converting the same entry twice yields two rows
        // with different ids.
        var uuid = Guid.NewGuid().ToString();
        var pkgId = entry.UpdateId;
        var kb = entry.KbId;
        var category = InfoTypes.patchCategoryToString(entry.Category);
        var severity = entry.severityValue;
        var state = InfoTypes.patchStateToString(entry.State);
        // An entry with no install time gets a None deploy time rather than an empty string.
        FSharpOption<DateTime> fsharpOption = entry.InstalledAt;
        FSharpOption<string> deployTime;
        if (fsharpOption != null)
        {
            FSharpOption<DateTime> fsharpOption2 = fsharpOption;
            DateTime value = fsharpOption2.Value;
            // Same format string as reportAt, so both timestamps in a row share one layout.
            deployTime = FSharpOption<string>.Some(value.ToString(ResourceDecoder.LookupString(-1293243366)));
        }
        else
        {
            deployTime = null;
        }
        var title = entry.titleValue;
        var source = entry.sourceValue;
        // reportAt records when the conversion ran, not when the snapshot was captured.
        var reportAt = DateTime.UtcNow.ToString(ResourceDecoder.LookupString(-1293243366));
        return new ApiTypes.PatchLedger(uuid, pkgId, kb, category, severity, state, deployTime, title, source, reportAt);
    }

    /// <summary>
    /// Output keeps the input order and length: an empty Entries gives an empty array, and a null
    /// Entries throws.
    /// </summary>
    public static ApiTypes.PatchLedger[] ToPatchLedgers(PatchInventory.PatchInventorySnapshot snapshot)
    {
        InfoTypes.PatchLedgerEntry[] array = snapshot.Entries;
        if (array == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
        }
        var array2 = new ApiTypes.PatchLedger[array.Length];
        var i = 0;
        while (i < array2.Length)
        {
            array2[i] = PatchInventory.ToPatchLedger(array[i]);
            i++;
        }
        return array2;
    }

    /// <summary>
    /// Tie-breaks records whose Entries are already equal, returning the first non-zero comparison.
    /// Order is Digest, CapturedAt, Note, Identifier, Label. Digest and Note use F#'s default
    /// generic comparer.
    /// </summary>
    internal static int CompareSnapshots(PatchInventory.PatchInventorySnapshot left, PatchInventory.PatchInventorySnapshot right, Unit unit)
    {
        IComparer genericComparer = LanguagePrimitives.GenericComparer;
        var num = left.Digest.CompareTo(right.Digest, genericComparer);
        int result;
        if (num < 0)
        {
            result = num;
        }
        else if (num > 0)
        {
            result = num;
        }
        else
        {
            // DateTime.Compare looks at ticks only, so Kind plays no part in the ordering.
            var num2 = DateTime.Compare(left.CapturedAt, right.CapturedAt);
            if (num2 < 0)
            {
                result = num2;
            }
            else if (num2 > 0)
            {
                result = num2;
            }
            else
            {
                // Under F# generic comparison, None (null) sorts before any Some value.
                var num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, left.Note, right.Note);
                if (num3 < 0)
                {
                    result = num3;
                }
                else if (num3 > 0)
                {
                    result = num3;
                }
                else
                {
                    // Ordinal comparison by character code; a null string sorts before any
                    // non-null one.
                    var num4 = string.CompareOrdinal(left.Identifier, right.Identifier);
                    if (num4 < 0)
                    {
                        result = num4;
                    }
                    else if (num4 > 0)
                    {
                        result = num4;
                    }
                    else
                    {
                        result = string.CompareOrdinal(left.Label, right.Label);
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Same field order as CompareSnapshots, but Digest and Note are compared with the caller's
    /// comparer instead of the default.
    /// </summary>
    internal static int CompareSnapshotsWith(IComparer comparer, PatchInventory.PatchInventorySnapshot left, PatchInventory.PatchInventorySnapshot right, Unit unit)
    {
        var num = left.Digest.CompareTo(right.Digest, comparer);
        int result;
        if (num < 0)
        {
            result = num;
        }
        else if (num > 0)
        {
            result = num;
        }
        else
        {
            var num2 = DateTime.Compare(left.CapturedAt, right.CapturedAt);
            if (num2 < 0)
            {
                result = num2;
            }
            else if (num2 > 0)
            {
                result = num2;
            }
            else
            {
                var num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.Note, right.Note);
                if (num3 < 0)
                {
                    result = num3;
                }
                else if (num3 > 0)
                {
                    result = num3;
                }
                else
                {
                    var num4 = string.CompareOrdinal(left.Identifier, right.Identifier);
                    if (num4 < 0)
                    {
                        result = num4;
                    }
                    else if (num4 > 0)
                    {
                        result = num4;
                    }
                    else
                    {
                        result = string.CompareOrdinal(left.Label, right.Label);
                    }
                }
            }
        }
        return result;
    }
}
