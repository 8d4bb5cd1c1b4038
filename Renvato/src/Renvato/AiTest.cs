/*
 * Holds one immutable record of a test run: its identity, date, duration, checksum, submission
 * state and error, source, tags, app name and version, cell text with completed, skipped and
 * failed counts, best decode timestamp and label, sensor readings, host system info and iteration
 * count. Nothing in the class writes the fields after the constructor, and each public property
 * only returns its backing field. Ordering and equality check the id, then the date (and, for
 * ordering, the duration) inline, and pass the remaining fields to RecordComparers helpers. The
 * overloads that take a comparer serve IStructuralComparable and IStructuralEquatable, while the
 * others serve IComparable, IEquatable and the object overrides. ToString formats the record
 * through F# printf, using a format string fetched from ResourceDecoder.
 */
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// CompilationMapping marks the class as an F# record, so F# reflection and printing treat its 19
/// properties as record fields, and being sealed keeps subclasses from changing its equality or
/// ordering.
/// </summary>
[CompilationMapping(SourceConstructFlags.RecordType)]
[global::System.Serializable]
public sealed class AiTest : global::System.IEquatable<AiTest>, global::System.Collections.IStructuralEquatable, global::System.IComparable<AiTest>, global::System.IComparable, global::System.Collections.IStructuralComparable
{
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::System.Guid recordId;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::System.DateTime recordDate;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int testDuration;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string checksumValue;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal bool submittedFlag;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> submissionErrorMessage;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string sourceText;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal FSharpOption<string> tagList;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string appName;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int appVersion;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string cellsText;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int completedCellCount;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int skippedCellCount;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int failedCellCount;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal double bestDecodeTimestamp;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal string bestDecodeText;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.TestTypes.SensorData> sensorReadings;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal global::Renvato.InfoTypes.SystemInfo hostSystem;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int iterationTotal;

    /// <summary>
    /// The CompilationMapping index (0 to 18) sets the field order that F# reflection reports, and
    /// it matches the constructor's parameter order, so a new field needs both updated together.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public global::System.Guid id
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return recordId;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public global::System.DateTime date
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return recordDate;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public int duration
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return testDuration;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string checksum
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return checksumValue;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public bool isSubmitted
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return submittedFlag;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public FSharpOption<string> submissionError
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return submissionErrorMessage;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public string source
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return sourceText;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public FSharpOption<string> tags
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return tagList;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public string renvatoApp
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return appName;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public int renvatoVersion
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return appVersion;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public string cells
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return cellsText;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 11)]
    public int cellsCompleted
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return completedCellCount;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 12)]
    public int cellsSkipped
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return skippedCellCount;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 13)]
    public int cellsFailed
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return failedCellCount;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 14)]
    public double bestDecodeTs
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return bestDecodeTimestamp;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 15)]
    public string bestDecodeLabel
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return bestDecodeText;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 16)]
    public global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.TestTypes.SensorData> sensorData
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return sensorReadings;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 17)]
    public global::Renvato.InfoTypes.SystemInfo system
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return hostSystem;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 18)]
    public int iterationCount
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return iterationTotal;
        }
    }

    /// <summary>
    /// DynamicDependency keeps all fields and properties of AiTest from being trimmed, so
    /// reflection over the record, such as the printf formatting in ToString, still finds them in
    /// trimmed builds.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | 
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | 
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | 
        global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, 
        typeof(global::Renvato.AiTest))]
    public AiTest(global::System.Guid id, global::System.DateTime date, int duration, string checksum, bool isSubmitted, FSharpOption<string> submissionError, string source, FSharpOption<string> tags, string renvatoApp, int renvatoVersion, string cells, int cellsCompleted, int cellsSkipped, int cellsFailed, double bestDecodeTs, string bestDecodeLabel, global::Microsoft.FSharp.Collections.FSharpList<global::Renvato.TestTypes.SensorData> sensorData, global::Renvato.InfoTypes.SystemInfo system, int iterationCount)
    {
        // Arguments are copied as given with no checks, so null strings, null options and a null
        // list or system value are stored unchanged.
        this.recordId = id;
        this.recordDate = date;
        this.testDuration = duration;
        this.checksumValue = checksum;
        this.submittedFlag = isSubmitted;
        this.submissionErrorMessage = submissionError;
        this.sourceText = source;
        this.tagList = tags;
        this.appName = renvatoApp;
        this.appVersion = renvatoVersion;
        this.cellsText = cells;
        this.completedCellCount = cellsCompleted;
        this.skippedCellCount = cellsSkipped;
        this.failedCellCount = cellsFailed;
        this.bestDecodeTimestamp = bestDecodeTs;
        this.bestDecodeText = bestDecodeLabel;
        this.sensorReadings = sensorData;
        this.hostSystem = system;
        this.iterationTotal = iterationCount;
    }

    /// <summary>
    /// The typed ordering used by IComparable&lt;AiTest&gt; and by CompareTo(object); once the
    /// instance is non-null, the whole comparison is left to RecordComparers.CompareAiTests with a
    /// null comparer.
    /// </summary>
    public int CompareTo(AiTest obj)
    {
        if (this == null)
        {
            if (obj == null)
            {
                return 0;
            }

            return -1;
        }

        return global::RecordComparers.CompareAiTests(this, obj, null);
    }

    public override string ToString()
    {
        // A PrintfFormat is built from a string looked up by numeric key; its type says the format
        // takes one AiTest and yields a string, and the resulting function is invoked on this
        // record.
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<AiTest, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<AiTest, string>, global::Microsoft.FSharp.Core.Unit, string, string, AiTest>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// A null argument passes the cast and reaches the typed overload, but a non-null object of
    /// another type makes the cast throw InvalidCastException.
    /// </summary>
    public int CompareTo(object obj)
    {
        return this.CompareTo((AiTest)obj);
    }

    /// <summary>
    /// The structural ordering used with an explicit comparer; the cast runs before any null check,
    /// so an object of another type throws here as well.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
        global::Renvato.AiTest a = (global::Renvato.AiTest)obj;
        if (this == null)
        {
            if ((AiTest)obj != null)
            {
                return -1;
            }

            return 0;
        }

        // A non-null record sorts after null, matching the -1 returned in the opposite case above.
        if ((AiTest)obj == null)
        {
            return 1;
        }

        // The Guid comparison goes through the supplied comparer, and any nonzero result ends the
        // comparison at once.
        int num = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::System.Guid>(comp, this.recordId, a.recordId);
        if (num < 0)
        {
            return num;
        }

        if (num > 0)
        {
            return num;
        }

        // The date is compared with DateTime.Compare and not with the supplied comparer, so a
        // custom comparer cannot change how dates order.
        int num2 = global::System.DateTime.Compare(this.recordDate, a.recordDate);
        if (num2 < 0)
        {
            return num2;
        }

        if (num2 > 0)
        {
            return num2;
        }

        int num3 = this.testDuration;
        int num4 = a.testDuration;
        // The sign comes from two comparisons rather than a subtraction, which could overflow:
        // durations 30 and 45 give 0 - 1 = -1, whereas int.MinValue minus 1 would wrap to a
        // positive value.
        int num5 = ((num3 > num4) ? 1 : 0) - ((num3 < num4) ? 1 : 0);
        if (num5 < 0)
        {
            return num5;
        }

        if (num5 > 0)
        {
            return num5;
        }

        // Only records tied on id, date and duration reach this helper, which orders them by the
        // remaining fields using the same comparer.
        return global::RecordComparers.CompareAiTestFlagsWithComparer(comp, this, a, null);
    }

    /// <summary>
    /// Structural equality checks the cheap keys first and returns false on the first mismatch,
    /// before handing the remaining fields to RecordComparers.
    /// </summary>
    public bool Equals(AiTest? obj, global::System.Collections.IEqualityComparer comp)
    {
        if (this == null)
        {
            return !(obj != null);
        }

        if (obj == null)
        {
            return false;
        }

        if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::System.Guid>(comp, this.recordId, obj.recordId))
        {
            return false;
        }

        // Equal tick counts count as equal dates even when one is Utc and the other Local.
        if (!global::System.DateTime.Equals(this.recordDate, obj.recordDate))
        {
            return false;
        }

        return global::RecordComparers.AiTestFieldsEqualWithComparer(this, obj, comp, null);
    }

    /// <summary>
    /// A null argument or one of another type returns false instead of throwing, unlike
    /// CompareTo(object).
    /// </summary>
    public bool Equals(object? obj, global::System.Collections.IEqualityComparer comp)
    {
        global::Renvato.AiTest obj2 = this;
        if (!(obj is global::Renvato.AiTest ai))
        {
            return false;
        }

        return obj2.Equals(ai, comp);
    }

    /// <summary>
    /// The equality used by IEquatable&lt;AiTest&gt; and Equals(object); it follows the same key
    /// order as the comparer overload but uses no external comparer.
    /// </summary>
    public bool Equals(AiTest? obj)
    {
        if (this == null)
        {
            return !(obj != null);
        }

        if (obj == null)
        {
            return false;
        }

        // The ER intrinsic follows the equivalence-relation semantics of F# equality; for a Guid
        // that reduces to plain value equality.
        if (!global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::System.Guid>(this.recordId, obj.recordId))
        {
            return false;
        }

        if (!global::System.DateTime.Equals(this.recordDate, obj.recordDate))
        {
            return false;
        }

        // Records that match on id and date are decided by this helper over the remaining fields.
        return global::RecordComparers.AiTestFieldsEqual(this, obj, null);
    }

    public sealed override bool Equals(object? obj)
    {
        // The as-cast turns both null and a non-AiTest into null, so either case returns false.
        global::Renvato.AiTest ai = obj as global::Renvato.AiTest;
        if (ai == null)
        {
            return false;
        }

        return this.Equals(ai);
    }

    /// <summary>
    /// The hash is computed by RecordComparers.GetAiTestHashCode with the caller's comparer, so the
    /// hash follows whatever comparer the structural caller supplies.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
        if (this == null)
        {
            return 0;
        }

        return global::RecordComparers.GetAiTestHashCode(comp, this, null);
    }

    public sealed override int GetHashCode()
    {
        // F#'s generic equality comparer is passed so that the parameterless hash equals the
        // result of GetHashCode(comp) called with that same comparer.
        global::System.Collections.IEqualityComparer genericEqualityComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer;
        return this.GetHashCode(genericEqualityComparer);
    }
}
