/*
 * Holds the outcome of one VDI test run: identity and timestamp, submission state, frame, quality
 * and latency metrics, the full result object, sensor samples and system details. The constructor
 * copies each argument into an internal field, and read-only properties expose them under the
 * parameter names. Equality, hashing and ordering check a few leading fields directly and then
 * hand both records to RecordComparers helpers, so the direct checks and those helpers together
 * decide the outcome. ToString renders the whole record through an F# printf format read from
 * StringTable.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

[Serializable]
public sealed class VdiTestRecord : IEquatable<VdiTestRecord>, IStructuralEquatable, IComparable<VdiTestRecord>, IComparable, IStructuralComparable
{
    /// <summary>
    /// The fields are internal rather than private, so other code in the assembly can read them
    /// directly without going through the properties.
    /// </summary>
    internal Guid idValue;
    internal DateTime dateValue;
    internal int durationValue;
    internal string checksumValue;
    internal bool isSubmittedValue;
    /// <summary>
    /// submissionError, tags and customName are FSharpOption values, so a missing value is F# None
    /// and not an empty string.
    /// </summary>
    internal FSharpOption<string> submissionErrorValue;
    internal string sourceValue;
    internal FSharpOption<string> tagsValue;
    internal string renvatoAppValue;
    internal int renvatoVersionValue;
    internal FSharpOption<string> customNameValue;
    internal double effectiveFpsValue;
    internal int droppedFrameCountValue;
    internal double droppedFramePercentValue;
    internal double frameJitterMsValue;
    internal double overallQualityValue;
    internal double ssimValue;
    internal double deltaEValue;
    internal double avgLatencyMsValue;
    internal double p95LatencyMsValue;
    internal int latencySampleCountValue;
    internal VdiTypes.VdiResult fullResultValue;
    internal FSharpList<TestTypes.SensorData> sensorDataValue;
    internal InfoTypes.SystemInfo systemValue;

    /// <summary>
    /// Every argument is stored exactly as given, with no checks: null strings, negative counts and
    /// out-of-range metrics are all accepted.
    /// </summary>
    public VdiTestRecord(Guid id, DateTime date, int duration, string checksum, bool isSubmitted, FSharpOption<string> submissionError, string source, FSharpOption<string> tags, string renvatoApp, int renvatoVersion, FSharpOption<string> customName, double effectiveFps, int droppedFrameCount, double droppedFramePercent, double frameJitterMs, double overallQuality, double ssim, double deltaE, double avgLatencyMs, double p95LatencyMs, int latencySampleCount, VdiTypes.VdiResult fullResult, FSharpList<TestTypes.SensorData> sensorData, InfoTypes.SystemInfo system)
    {
        idValue = id;
        dateValue = date;
        durationValue = duration;
        checksumValue = checksum;
        isSubmittedValue = isSubmitted;
        submissionErrorValue = submissionError;
        sourceValue = source;
        tagsValue = tags;
        renvatoAppValue = renvatoApp;
        renvatoVersionValue = renvatoVersion;
        customNameValue = customName;
        effectiveFpsValue = effectiveFps;
        droppedFrameCountValue = droppedFrameCount;
        droppedFramePercentValue = droppedFramePercent;
        frameJitterMsValue = frameJitterMs;
        overallQualityValue = overallQuality;
        ssimValue = ssim;
        deltaEValue = deltaE;
        avgLatencyMsValue = avgLatencyMs;
        p95LatencyMsValue = p95LatencyMs;
        latencySampleCountValue = latencySampleCount;
        fullResultValue = fullResult;
        sensorDataValue = sensorData;
        systemValue = system;
    }

    public Guid id => idValue;
    public DateTime date => dateValue;
    public int duration => durationValue;
    public string checksum => checksumValue;
    public bool isSubmitted => isSubmittedValue;
    public FSharpOption<string> submissionError => submissionErrorValue;
    public string source => sourceValue;
    public FSharpOption<string> tags => tagsValue;
    public string renvatoApp => renvatoAppValue;
    public int renvatoVersion => renvatoVersionValue;
    public FSharpOption<string> customName => customNameValue;
    public double effectiveFps => effectiveFpsValue;
    public int droppedFrameCount => droppedFrameCountValue;
    public double droppedFramePercent => droppedFramePercentValue;
    public double frameJitterMs => frameJitterMsValue;
    public double overallQuality => overallQualityValue;
    public double ssim => ssimValue;
    public double deltaE => deltaEValue;
    public double avgLatencyMs => avgLatencyMsValue;
    public double p95LatencyMs => p95LatencyMsValue;
    public int latencySampleCount => latencySampleCountValue;
    public VdiTypes.VdiResult fullResult => fullResultValue;
    public FSharpList<TestTypes.SensorData> sensorData => sensorDataValue;
    public InfoTypes.SystemInfo system => systemValue;

    public override string ToString()
    {
        // The format text comes from StringTable. Its generic arguments declare a format that
        // takes exactly one VdiTestRecord and yields a string, which the Invoke call below depends
        // on.
        var format = new PrintfFormat<FSharpFunc<VdiTestRecord, string>, Unit, string, string, VdiTestRecord>(StringTable.Lookup(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VdiTestRecord, string>>(format).Invoke(this);
    }

    public int CompareTo(VdiTestRecord obj)
    {
        if (obj == null)
        {
            return 1;
        }

        // Ordering starts with the id, compared through F#'s GenericComparer, so two records with
        // different ids are ordered by id alone, whatever their dates.
        int idComparison = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Guid>(LanguagePrimitives.GenericComparer, idValue, obj.idValue);
        if (idComparison != 0)
        {
            return idComparison;
        }

        // A negative date result is returned at once. A zero or positive result, for example an
        // equal date for the same id, is passed on as dateComparison, and CompareVdiRecordIdentity
        // returns the final value.
        int dateComparison = DateTime.Compare(dateValue, obj.dateValue);
        if (dateComparison < 0)
        {
            return dateComparison;
        }
        return RecordComparers.CompareVdiRecordIdentity(this, obj, dateComparison, null);
    }

    public int CompareTo(object obj)
    {
        // The cast throws InvalidCastException for an object of another type. A null argument
        // casts to null and reaches the typed overload, which returns 1.
        return CompareTo((VdiTestRecord)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
        // As in CompareTo(object), the cast throws for other types. A null argument gives 1, so
        // null sorts before every record.
        var other = (VdiTestRecord)obj;
        if (other == null)
        {
            return 1;
        }

        // Here the caller's comparer is used for the id. Only a negative result returns directly.
        // A zero or positive result goes with both records to CompareVdiRecordsByTimestamp.
        int idComparison = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Guid>(comp, idValue, other.idValue);
        if (idComparison < 0)
        {
            return idComparison;
        }
        return RecordComparers.CompareVdiRecordsByTimestamp(comp, this, other, idComparison, null);
    }

    public int GetHashCode(IEqualityComparer comp)
    {
        return RecordComparers.GetVdiRecordHashCode(comp, this, null);
    }

    public override int GetHashCode()
    {
        // The parameterless hash uses F#'s GenericEqualityComparer, the comparer that structural
        // F# code would pass in.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(VdiTestRecord obj, IEqualityComparer comp)
    {
        if (obj == null)
        {
            return false;
        }

        // The && chain short-circuits, so the RecordComparers call runs only after id, date,
        // duration, checksum, submission flag, submissionError and source all match. string.Equals
        // compares ordinally and treats two nulls as equal.
        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Guid>(comp, idValue, obj.idValue)
            && DateTime.Equals(dateValue, obj.dateValue)
            && durationValue == obj.durationValue
            && string.Equals(checksumValue, obj.checksumValue)
            && isSubmittedValue == obj.isSubmittedValue
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, submissionErrorValue, obj.submissionErrorValue)
            && string.Equals(sourceValue, obj.sourceValue)
            && RecordComparers.EqualVdiRecordsWithComparer(this, obj, comp, null);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
        // The pattern fails for null and for any other type, so both give false without throwing.
        if (obj is VdiTestRecord other)
        {
            return Equals(other, comp);
        }
        return false;
    }

    public bool Equals(VdiTestRecord obj)
    {
        if (obj == null)
        {
            return false;
        }

        // This overload takes no comparer. The id uses Guid.Equals, and every field after
        // isSubmitted is left to EqualVdiRecordsByDefault.
        return idValue.Equals(obj.idValue)
            && DateTime.Equals(dateValue, obj.dateValue)
            && durationValue == obj.durationValue
            && string.Equals(checksumValue, obj.checksumValue)
            && isSubmittedValue == obj.isSubmittedValue
            && RecordComparers.EqualVdiRecordsByDefault(this, obj, null);
    }

    public override bool Equals(object obj)
    {
        // Same type test as the comparer overload. A null or foreign object returns false.
        if (obj is VdiTestRecord other)
        {
            return Equals(other);
        }
        return false;
    }
}
