/*
 * Defines two record-style row types, GridAiRow and GridBatteryRow. Each holds an id, an insertion
 * timestamp string, result figures, hardware labels, a submission flag, an optional submission
 * error, a source string and a tag list. Each constructor copies its arguments into internal
 * fields, and read-only properties return those fields, so the shown code never changes a row
 * after construction. Ordering compares ids ordinally first and, for equal ids, hands the rest to
 * RowComparers helpers; equality checks some fields inline and delegates the remainder the same
 * way. ToString formats a row through a printf format looked up from ResourceDecoder.
 */
namespace Renvato
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;


    /// <summary>
    /// Row of grid AI results: counts of completed, skipped and failed cells, the best decode
    /// figure with its label, CPU and GPU labels, and submission details. The F# RecordType mapping
    /// marks it as an F# record, and the Field indexes on the properties give the record's field
    /// order, 0 to 12.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class GridAiRow : IEquatable<GridAiRow>, IStructuralEquatable, IComparable<GridAiRow>, IComparable, IStructuralComparable
    {

        /// <summary>
        /// Backing field of id. DebuggerBrowsable(Never) hides this and the other internal fields
        /// from the debugger's variable view, so a debugger shows the public properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string rowId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string insertedOn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int completedCells;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int skippedCells;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int failedCells;

        /// <summary>
        /// Holds the value passed as bestDecodeTs and is returned by the bestDecodeTs property,
        /// even though the field has a different name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double bestDecodeRate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string bestDecodeName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string cpuLabel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string gpuLabel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool submitted;

        /// <summary>
        /// F# option; FSharp.Core represents None as null, so C# code reading this field or
        /// submissionError must check for null before using Value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> submitError;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string origin;

        /// <summary>
        /// Immutable F# list of tags, held by reference as passed in; the constructor does not copy
        /// it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<GridTag> tagList;

        /// <summary>
        /// Stores each argument in its field in parameter order with no validation, so null
        /// strings, a null tag list and negative counts are kept as given. DynamicDependency tells
        /// the trimmer to keep every field and property of this type, so members reached only by
        /// reflection are not removed.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GridAiRow))]
        public GridAiRow(string id, string insertedAt, int cellsCompleted, int cellsSkipped, int cellsFailed, double bestDecodeTs, string bestDecodeLabel, string cpuName, string gpuName, bool isSubmitted, FSharpOption<string> submissionError, string source, FSharpList<GridTag> tags)
        {
            this.rowId = id;
            this.insertedOn = insertedAt;
            this.completedCells = cellsCompleted;
            this.skippedCells = cellsSkipped;
            this.failedCells = cellsFailed;
            this.bestDecodeRate = bestDecodeTs;
            this.bestDecodeName = bestDecodeLabel;
            this.cpuLabel = cpuName;
            this.gpuLabel = gpuName;
            this.submitted = isSubmitted;
            this.submitError = submissionError;
            this.origin = source;
            this.tagList = tags;
        }

        /// <summary>
        /// Field index 0 in the record mapping; this getter and every other property getter just
        /// return their backing field.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id
        {
            [DebuggerNonUserCode]
            get
            {
                return this.rowId;
            }
        }

        /// <summary>
        /// Kept as a string; Equals compares it with ordinal string.Equals rather than as a parsed
        /// time.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string insertedAt
        {
            [DebuggerNonUserCode]
            get
            {
                return this.insertedOn;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int cellsCompleted
        {
            [DebuggerNonUserCode]
            get
            {
                return this.completedCells;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int cellsSkipped
        {
            [DebuggerNonUserCode]
            get
            {
                return this.skippedCells;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int cellsFailed
        {
            [DebuggerNonUserCode]
            get
            {
                return this.failedCells;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public double bestDecodeTs
        {
            [DebuggerNonUserCode]
            get
            {
                return this.bestDecodeRate;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string bestDecodeLabel
        {
            [DebuggerNonUserCode]
            get
            {
                return this.bestDecodeName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string cpuName
        {
            [DebuggerNonUserCode]
            get
            {
                return this.cpuLabel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string gpuName
        {
            [DebuggerNonUserCode]
            get
            {
                return this.gpuLabel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public bool isSubmitted
        {
            [DebuggerNonUserCode]
            get
            {
                return this.submitted;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<string> submissionError
        {
            [DebuggerNonUserCode]
            get
            {
                return this.submitError;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public string source
        {
            [DebuggerNonUserCode]
            get
            {
                return this.origin;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public FSharpList<GridTag> tags
        {
            [DebuggerNonUserCode]
            get
            {
                return this.tagList;
            }
        }

        /// <summary>
        /// Builds the text through an F# printf format whose pattern comes from
        /// ResourceDecoder.LookupString; the resulting function takes the row and returns the
        /// formatted string. GridBatteryRow.ToString passes the same lookup key.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridAiRow, string>>(new PrintfFormat<FSharpFunc<GridAiRow, string>, Unit, string, string, GridAiRow>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders rows by ordinal comparison of their id strings first, so "B7" sorts before "a1"
        /// because 'B' (66) is below 'a' (97). RowComparers.CompareAiRow decides only when the ids
        /// match. A null argument returns 1, so null sorts before this row.
        /// </summary>
        public int CompareTo(GridAiRow obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = string.CompareOrdinal(rowId, obj.rowId);
                    if (num != 0)
                    {
                        return num;
                    }
                    // The ids are equal here, so the remaining fields are compared by the helper,
                    // which is passed null as its last argument.
                    return RowComparers.CompareAiRow(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Casts the argument, so an object of another type throws InvalidCastException. A null
        /// argument casts to null and returns 1 through the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((GridAiRow)obj);
        }

        /// <summary>
        /// Same ordering as the typed overload, except that for equal ids the supplied IComparer is
        /// forwarded to RowComparers.CompareAiRowWith for the remaining fields.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            // A non-GridAiRow argument throws InvalidCastException here, before any comparison
            // runs.
            GridAiRow obj2 = (GridAiRow)obj;
            if (this != null)
            {
                if (obj2 != null)
                {
                    int num = string.CompareOrdinal(rowId, obj2.rowId);
                    if (num != 0)
                    {
                        return num;
                    }
                    return RowComparers.CompareAiRowWith(comp, this, obj2, null);
                }
                return 1;
            }
            if (obj2 != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash is computed entirely by RowComparers.HashAiRow with the given comparer.
        /// Hash-based collections require equal rows to hash alike, so changes to the fields that
        /// Equals checks should be matched in HashAiRow.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return (this == null) ? 0 : RowComparers.HashAiRow(comp, this, null);
        }

        /// <summary>
        /// Delegates to the comparer overload with F#'s LanguagePrimitives.GenericEqualityComparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares id and insertedAt with ordinal string.Equals, then the completed and skipped
        /// counts, and leaves the remaining fields to RowComparers.EqualsAiRowTags with the
        /// supplied comparer. The &amp;&amp; chain stops at the first mismatch; for example,
        /// differing ids return false without calling the helper.
        /// </summary>
        public bool Equals(GridAiRow obj, IEqualityComparer comp)
        {
            return this == null ? (obj == null) : (obj != null && string.Equals(rowId, obj.rowId) && string.Equals(insertedOn, obj.insertedOn) && completedCells == obj.completedCells && skippedCells == obj.skippedCells && RowComparers.EqualsAiRowTags(this, obj, comp, null));
        }

        /// <summary>
        /// The as-cast makes a null or differently typed argument return false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            GridAiRow gridAiRow = this;
            GridAiRow gridAiRow2 = obj as GridAiRow;
            return gridAiRow2 != null && gridAiRow.Equals(gridAiRow2, comp);
        }

        /// <summary>
        /// Checks id, insertedAt and all three cell counts inline, then calls
        /// RowComparers.EqualsAiRowFields for the rest. Two rows that differ only in failedCells
        /// return false before the helper runs.
        /// </summary>
        public bool Equals(GridAiRow obj)
        {
            return this == null ? (obj == null) : (obj != null && string.Equals(rowId, obj.rowId) && string.Equals(insertedOn, obj.insertedOn) && completedCells == obj.completedCells && skippedCells == obj.skippedCells && failedCells == obj.failedCells && RowComparers.EqualsAiRowFields(this, obj, null));
        }

        /// <summary>
        /// Anything that is not a GridAiRow, including null, gives false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            GridAiRow gridAiRow = obj as GridAiRow;
            return gridAiRow != null && Equals(gridAiRow);
        }
    }
}

namespace Renvato
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;


    /// <summary>
    /// Row of battery results: run time in minutes, a stop threshold, minutes per watt-hour, a
    /// health percentage, CPU, GPU and RAM details, two model names and submission details. Like
    /// GridAiRow it is an F# record, with properties indexed 0 to 15 in field order.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class GridBatteryRow : IEquatable<GridBatteryRow>, IStructuralEquatable, IComparable<GridBatteryRow>, IComparable, IStructuralComparable
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string rowId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string insertedOn;

        /// <summary>
        /// Returned by durationMinutes. This field and stopLevel, minutesPerWattHour and
        /// healthLevel are doubles, so they can hold NaN, which the two Equals overloads treat
        /// differently.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double runMinutes;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double stopLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double minutesPerWattHour;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double healthLevel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string cpuLabel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string gpuLabel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string ramKind;

        /// <summary>
        /// Returned by ramSize; being a double, it keeps fractional sizes as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ramGigabytes;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string modelName;

        /// <summary>
        /// Returned by modelInternal; it is a separate string from modelName, and no link between
        /// the two is enforced.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string internalModelName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool submitted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> submitError;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string origin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<GridTag> tagList;

        /// <summary>
        /// Copies all sixteen arguments into their fields in order without checks, so NaN, negative
        /// or infinite doubles and null strings are stored unchanged. DynamicDependency keeps all
        /// fields and properties of the type when trimming.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GridBatteryRow))]
        public GridBatteryRow(string id, string insertedAt, double durationMinutes, double stopThreshold, double minutesPerWh, double healthPercent, string cpuName, string gpuName, string ramType, double ramSize, string model, string modelInternal, bool isSubmitted, FSharpOption<string> submissionError, string source, FSharpList<GridTag> tags)
        {
            this.rowId = id;
            this.insertedOn = insertedAt;
            this.runMinutes = durationMinutes;
            this.stopLevel = stopThreshold;
            this.minutesPerWattHour = minutesPerWh;
            this.healthLevel = healthPercent;
            this.cpuLabel = cpuName;
            this.gpuLabel = gpuName;
            this.ramKind = ramType;
            this.ramGigabytes = ramSize;
            this.modelName = model;
            this.internalModelName = modelInternal;
            this.submitted = isSubmitted;
            this.submitError = submissionError;
            this.origin = source;
            this.tagList = tags;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string id
        {
            [DebuggerNonUserCode]
            get
            {
                return this.rowId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string insertedAt
        {
            [DebuggerNonUserCode]
            get
            {
                return this.insertedOn;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double durationMinutes
        {
            [DebuggerNonUserCode]
            get
            {
                return this.runMinutes;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double stopThreshold
        {
            [DebuggerNonUserCode]
            get
            {
                return this.stopLevel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public double minutesPerWh
        {
            [DebuggerNonUserCode]
            get
            {
                return this.minutesPerWattHour;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public double healthPercent
        {
            [DebuggerNonUserCode]
            get
            {
                return this.healthLevel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string cpuName
        {
            [DebuggerNonUserCode]
            get
            {
                return this.cpuLabel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string gpuName
        {
            [DebuggerNonUserCode]
            get
            {
                return this.gpuLabel;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string ramType
        {
            [DebuggerNonUserCode]
            get
            {
                return this.ramKind;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public double ramSize
        {
            [DebuggerNonUserCode]
            get
            {
                return this.ramGigabytes;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public string model
        {
            [DebuggerNonUserCode]
            get
            {
                return this.modelName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public string modelInternal
        {
            [DebuggerNonUserCode]
            get
            {
                return this.internalModelName;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public bool isSubmitted
        {
            [DebuggerNonUserCode]
            get
            {
                return this.submitted;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public FSharpOption<string> submissionError
        {
            [DebuggerNonUserCode]
            get
            {
                return this.submitError;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public string source
        {
            [DebuggerNonUserCode]
            get
            {
                return this.origin;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public FSharpList<GridTag> tags
        {
            [DebuggerNonUserCode]
            get
            {
                return this.tagList;
            }
        }

        /// <summary>
        /// Uses the same printf formatting path and ResourceDecoder key as GridAiRow.ToString,
        /// applied to this battery row.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GridBatteryRow, string>>(new PrintfFormat<FSharpFunc<GridBatteryRow, string>, Unit, string, string, GridBatteryRow>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Orders rows by ordinal id, then by ordinal insertedAt. A negative timestamp comparison
        /// is returned at once; a zero or positive one is passed to
        /// RowComparers.CompareBatteryRowScores, which returns the final result. Example: with
        /// equal ids, insertedAt "t1" against "t2" gives a negative value, which is returned, while
        /// "t2" against "t1" goes to the helper with the positive value.
        /// </summary>
        public int CompareTo(GridBatteryRow obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = string.CompareOrdinal(rowId, obj.rowId);
                    if (num != 0)
                    {
                        return num;
                    }
                    // Reached only when the ids match. The timestamps are compared as ordinal
                    // text, so their string format determines the order.
                    int num2 = string.CompareOrdinal(insertedOn, obj.insertedOn);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    return RowComparers.CompareBatteryRowScores(this, obj, num2, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Casts as GridAiRow does: another type throws InvalidCastException, and null returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((GridBatteryRow)obj);
        }

        /// <summary>
        /// Follows the same id-then-timestamp steps as the typed overload, forwarding the supplied
        /// IComparer and the timestamp result to CompareBatteryRowScoresWith.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            GridBatteryRow obj2 = (GridBatteryRow)obj;
            if (this != null)
            {
                if (obj2 != null)
                {
                    int num = string.CompareOrdinal(rowId, obj2.rowId);
                    if (num != 0)
                    {
                        return num;
                    }
                    int num2 = string.CompareOrdinal(insertedOn, obj2.insertedOn);
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    return RowComparers.CompareBatteryRowScoresWith(comp, this, obj2, num2, null);
                }
                return 1;
            }
            if (obj2 != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Hashing is left wholly to RowComparers.HashBatteryRow with the given comparer.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return (this == null) ? 0 : RowComparers.HashBatteryRow(comp, this, null);
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Compares id, insertedAt, the four measurement doubles with == and cpuName inline, then
        /// leaves the rest to EqualsBatteryRowTags. Because == is used, a NaN in any of these
        /// doubles makes the result false, even when a row is compared with itself.
        /// </summary>
        public bool Equals(GridBatteryRow obj, IEqualityComparer comp)
        {
            return this == null ? (obj == null) : (obj != null && string.Equals(rowId, obj.rowId) && string.Equals(insertedOn, obj.insertedOn) && runMinutes == obj.runMinutes && stopLevel == obj.stopLevel && minutesPerWattHour == obj.minutesPerWattHour && healthLevel == obj.healthLevel && string.Equals(cpuLabel, obj.cpuLabel) && RowComparers.EqualsBatteryRowTags(this, obj, comp, null));
        }

        /// <summary>
        /// A null or non-GridBatteryRow argument returns false without throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            GridBatteryRow gridBatteryRow = this;
            GridBatteryRow gridBatteryRow2 = obj as GridBatteryRow;
            return gridBatteryRow2 != null && gridBatteryRow.Equals(gridBatteryRow2, comp);
        }

        /// <summary>
        /// Checks id, insertedAt and durationMinutes inline and hands the other metrics to
        /// RowComparers.EqualsBatteryRowMetrics.
        /// </summary>
        public bool Equals(GridBatteryRow obj)
        {
            // Two NaN run times count as equal here. NaN == NaN is false, so the IsNaN pair is
            // needed: both NaN passes this step, while NaN against 30.0 fails it.
            return this == null ? (obj == null) : (obj != null && string.Equals(rowId, obj.rowId) && string.Equals(insertedOn, obj.insertedOn) && (runMinutes == obj.runMinutes || (double.IsNaN(runMinutes) && double.IsNaN(obj.runMinutes))) && RowComparers.EqualsBatteryRowMetrics(this, obj, null));
        }

        /// <summary>
        /// Anything that is not a GridBatteryRow, including null, gives false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            GridBatteryRow gridBatteryRow = obj as GridBatteryRow;
            return gridBatteryRow != null && Equals(gridBatteryRow);
        }
    }

}
