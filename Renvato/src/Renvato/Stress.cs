/*
 * An immutable record of one stress-test run. It holds the run's identity, timing, devices,
 * checksum, submission outcome, app details, pass/fail result, peak readings, sensor samples, host
 * info and components. The constructor stores twenty values into internal fields, and read-only
 * properties expose each one under a record-field index from 0 to 19. Equality, hashing and
 * ordering first test a few fields inline, or go straight, to RecordComparers helpers. Hashing
 * always goes through the comparer-taking overload.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

using systemId = Guid;

/// <summary>
/// The RecordType mapping lets F# code and F# reflection treat this class as a record whose fields
/// are the indexed properties below.
/// </summary>
[Serializable]
[CompilationMapping(SourceConstructFlags.RecordType)]
public sealed class Stress : IEquatable<Stress>, IStructuralEquatable, IComparable<Stress>, IComparable, IStructuralComparable
{
    /// <summary>
    /// Backing fields are hidden from debugger views, so only the public properties appear when
    /// inspecting an instance.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal systemId identifier;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal DateTime timestamp;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int durationValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string deviceList;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string checksumText;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool submitted;

    /// <summary>
    /// An F# option whose None is null at runtime, so C# callers must check for null or IsSome
    /// before reading Value; the same holds for the other option fields.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> submissionFailure;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string origin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> optionalTags;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string appName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int appVersion;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal bool passed;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<int> failureTime;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int peakTemp;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int peakPower;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int peakFreq;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int lowFreq;

    /// <summary>
    /// An immutable F# list; an empty reading set is FSharpList.Empty rather than null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpList<TestTypes.SensorData> sensorReadings;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal InfoTypes.SystemInfo hostInfo;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<string> componentList;

    /// <summary>
    /// Keeps every field and property of Stress from being trimmed, because reflection-based
    /// consumers read them by member lookup rather than by direct reference.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Stress))]
    public Stress(systemId id, DateTime date, int duration, string devices, string checksum, bool isSubmitted, FSharpOption<string> submissionError, string source, FSharpOption<string> tags, string renvatoApp, int renvatoVersion, bool overallPass, FSharpOption<int> failureElapsed, int maxTemp, int maxPower, int maxFreq, int minFreq, FSharpList<TestTypes.SensorData> sensorData, InfoTypes.SystemInfo system, FSharpOption<string> components)
    {
        // Values are stored exactly as given, with no validation, so null strings or a null list
        // are accepted here.
        identifier = id;
        timestamp = date;
        durationValue = duration;
        deviceList = devices;
        checksumText = checksum;
        submitted = isSubmitted;
        submissionFailure = submissionError;
        origin = source;
        optionalTags = tags;
        appName = renvatoApp;
        appVersion = renvatoVersion;
        passed = overallPass;
        failureTime = failureElapsed;
        peakTemp = maxTemp;
        peakPower = maxPower;
        peakFreq = maxFreq;
        lowFreq = minFreq;
        sensorReadings = sensorData;
        hostInfo = system;
        componentList = components;
    }

    /// <summary>
    /// The Field indexes must follow the constructor's parameter order, because F# reflection pairs
    /// record fields with constructor arguments by this index.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public systemId id
    {
        [DebuggerNonUserCode]
        get
        {
            return identifier;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public DateTime date
    {
        [DebuggerNonUserCode]
        get
        {
            return timestamp;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public int duration
    {
        [DebuggerNonUserCode]
        get
        {
            return durationValue;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string devices
    {
        [DebuggerNonUserCode]
        get
        {
            return deviceList;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public string checksum
    {
        [DebuggerNonUserCode]
        get
        {
            return checksumText;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public bool isSubmitted
    {
        [DebuggerNonUserCode]
        get
        {
            return submitted;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public FSharpOption<string> submissionError
    {
        [DebuggerNonUserCode]
        get
        {
            return submissionFailure;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 7)]
    public string source
    {
        [DebuggerNonUserCode]
        get
        {
            return origin;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 8)]
    public FSharpOption<string> tags
    {
        [DebuggerNonUserCode]
        get
        {
            return optionalTags;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 9)]
    public string renvatoApp
    {
        [DebuggerNonUserCode]
        get
        {
            return appName;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 10)]
    public int renvatoVersion
    {
        [DebuggerNonUserCode]
        get
        {
            return appVersion;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 11)]
    public bool overallPass
    {
        [DebuggerNonUserCode]
        get
        {
            return passed;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 12)]
    public FSharpOption<int> failureElapsed
    {
        [DebuggerNonUserCode]
        get
        {
            return failureTime;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 13)]
    public int maxTemp
    {
        [DebuggerNonUserCode]
        get
        {
            return peakTemp;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 14)]
    public int maxPower
    {
        [DebuggerNonUserCode]
        get
        {
            return peakPower;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 15)]
    public int maxFreq
    {
        [DebuggerNonUserCode]
        get
        {
            return peakFreq;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 16)]
    public int minFreq
    {
        [DebuggerNonUserCode]
        get
        {
            return lowFreq;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 17)]
    public FSharpList<TestTypes.SensorData> sensorData
    {
        [DebuggerNonUserCode]
        get
        {
            return sensorReadings;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 18)]
    public InfoTypes.SystemInfo system
    {
        [DebuggerNonUserCode]
        get
        {
            return hostInfo;
        }
    }

    [CompilationMapping(SourceConstructFlags.Field, 19)]
    public FSharpOption<string> components
    {
        [DebuggerNonUserCode]
        get
        {
            return componentList;
        }
    }

    public override string ToString()
    {
        // Builds an F# format from a string looked up by key, types it as a function taking one
        // Stress and returning a string, then applies it to this instance.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Stress, string>>(new PrintfFormat<FSharpFunc<Stress, string>, Unit, string, string, Stress>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// The ordering itself comes from CompareStressKey; the fallback branches rank a null side
    /// before a non-null one and treat two nulls as equal.
    /// </summary>
    public int CompareTo(Stress obj)
    {
        if (this != null)
            return RecordComparers.CompareStressKey(this, obj, null);
        if (obj != null)
            return -1;
        return 0;
    }

    public int CompareTo(object obj)
    {
        // A non-Stress argument makes this cast throw InvalidCastException, whereas a null
        // argument casts to null and is passed on.
        return CompareTo((Stress)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
        // The helper receives the caller's comparer along with both the raw object and its cast
        // form, so nested fields can be ordered by that comparer.
        Stress a = (Stress)obj;
        if (this != null)
            return RecordComparers.CompareStressKeyWith(comp, this, obj, a, null);
        if ((Stress)obj != null)
            return -1;
        return 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
        // The caller's comparer is passed through so nested fields hash under the same rules that
        // this comparer's Equals uses.
        if (this != null)
            return RecordComparers.HashStress(comp, this, null);
        return 0;
    }

    public sealed override int GetHashCode()
    {
        // The default hash reuses the comparer overload with F#'s generic equality comparer, so
        // both hash paths share one implementation.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(Stress obj, IEqualityComparer comp)
    {
        // The cheap fields are checked first, before the helper compares the rest: the id through
        // the supplied comparer, then the date, then the duration. For example, two runs with
        // equal ids and dates but durations of 600 and 900 return false without reaching
        // EqualsStressLabels.
        if (this != null)
            if (obj != null)
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<systemId>(comp, identifier, obj.identifier))
                    if (DateTime.Equals(timestamp, obj.timestamp))
                        if (durationValue == obj.durationValue)
                            return RecordComparers.EqualsStressLabels(this, obj, comp, null);
                        else
                            return false;
                    else
                        return false;
                else
                    return false;
            else
                return false;
        // Reached only on the null path: two nulls are equal, and null against a record is not.
        return !(obj != null);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
        // Using `as` here instead of a cast means a non-Stress argument yields false instead of
        // throwing, unlike CompareTo(object).
        Stress a = obj as Stress;
        if (a != null)
            return Equals(a, comp);
        return false;
    }

    public bool Equals(Stress obj)
    {
        // The ER variant is F#'s equivalence-relation equality used by default Equals; only the id
        // is tested inline before StressEquals handles the remaining fields.
        if (this != null)
            if (obj != null)
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<systemId>(identifier, obj.identifier))
                    return RecordComparers.StressEquals(this, obj, null);
                else
                    return false;
            else
                return false;
        // The null fallback mirrors the comparer overload: null equals only null.
        return !(obj != null);
    }

    public sealed override bool Equals(object obj)
    {
        // Any non-Stress object, including null, makes this return false before the typed Equals
        // is called.
        Stress a = obj as Stress;
        if (a != null)
            return Equals(a);
        return false;
    }
}
