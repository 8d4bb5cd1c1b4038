/*
 * Collects memory-pressure figures from several sources into one immutable Reading of ten optional
 * doubles, where a missing figure is None, which F# represents as null. Text parsers and platform
 * readers each build a partial reading that sets one to four fields and copies the rest from
 * DefaultReading. MergeReadings then lays one partial reading over another, field by field.
 * ToNamedValues flattens a reading into (name, value, unit) triples and drops absent fields.
 * Equality, hashing and ordering of Reading are split across static helpers that all walk the same
 * ten fields.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Renvato
{
public static class MemoryPressure
{
/// <summary>
/// Immutable snapshot with structural equality and ordering over all ten fields. The fields are
/// internal so that the static helpers below can read them directly, and any field may be None when
/// its source did not supply it.
/// </summary>
[Serializable]
public sealed class Reading : IEquatable<Reading>, IStructuralEquatable, IComparable<Reading>, IComparable, IStructuralComparable
{
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> totalBytes;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> availableBytes;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> commitUsedBytes;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> commitLimitBytes;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> pageInsTotal;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> compressedBytes;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> swapInsTotal;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> majorFaultsTotal;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> psiSomeAvg10;
[DebuggerBrowsable(DebuggerBrowsableState.Never)]
internal readonly FSharpOption<double> psiFullAvg10;
/// <summary>
/// Stores the options exactly as given, with no checks. Callers that need finite or positive values
/// filter them first through ParseFiniteDouble or KeepPositive.
/// </summary>
public Reading(FSharpOption<double> totalBytes, FSharpOption<double> availableBytes, FSharpOption<double> commitUsedBytes, FSharpOption<double> commitLimitBytes, FSharpOption<double> pageInsTotal, FSharpOption<double> compressedBytes, FSharpOption<double> swapInsTotal, FSharpOption<double> majorFaultsTotal, FSharpOption<double> psiSomeAvg10, FSharpOption<double> psiFullAvg10)
{
    this.totalBytes = totalBytes;
    this.availableBytes = availableBytes;
    this.commitUsedBytes = commitUsedBytes;
    this.commitLimitBytes = commitLimitBytes;
    this.pageInsTotal = pageInsTotal;
    this.compressedBytes = compressedBytes;
    this.swapInsTotal = swapInsTotal;
    this.majorFaultsTotal = majorFaultsTotal;
    this.psiSomeAvg10 = psiSomeAvg10;
    this.psiFullAvg10 = psiFullAvg10;
}
public FSharpOption<double> TotalBytes => totalBytes;
public FSharpOption<double> AvailableBytes => availableBytes;
public FSharpOption<double> CommitUsedBytes => commitUsedBytes;
public FSharpOption<double> CommitLimitBytes => commitLimitBytes;
public FSharpOption<double> PageInsTotal => pageInsTotal;
public FSharpOption<double> CompressedBytes => compressedBytes;
public FSharpOption<double> SwapInsTotal => swapInsTotal;
public FSharpOption<double> MajorFaultsTotal => majorFaultsTotal;
public FSharpOption<double> PsiSomeAvg10 => psiSomeAvg10;
public FSharpOption<double> PsiFullAvg10 => psiFullAvg10;
/// <summary>
/// Renders the whole record through a format string looked up at runtime and applied to this
/// instance.
/// </summary>
public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Reading, string>, Unit, string, string, Reading>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
/// <summary>
/// Orders readings field by field in declaration order, so totalBytes decides first. A null
/// argument sorts below any reading. A negative result returns here at once. Zero or positive goes
/// to CompareHead, which returns a positive result and continues to availableBytes on zero. For
/// example, two readings with total Some 8e9 compare 0 here, so availableBytes decides.
/// </summary>
public int CompareTo(Reading obj)
{
    if (obj == null)
    {
        return 1;
    }

    int result = GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, this.totalBytes, obj.totalBytes);
    if (result < 0)
    {
        return result;
    }

    return MemoryPressure.CompareHead(this, obj, result, null);
}

/// <summary>
/// A non-Reading argument makes the cast throw. A null argument casts to null and yields 1 through
/// the overload above.
/// </summary>
public int CompareTo(object obj) => CompareTo((Reading)obj);
/// <summary>
/// Same chain as CompareTo(Reading), except that the supplied comparer is used for every field
/// rather than only the default generic comparer.
/// </summary>
public int CompareTo(object obj, IComparer comp)
{
    Reading other = (Reading)obj;
    if (other == null)
    {
        return 1;
    }

    int result = GenericComparisonWithComparerIntrinsic(comp, this.totalBytes, other.totalBytes);
    if (result < 0)
    {
        return result;
    }

    return MemoryPressure.CompareHeadWith(comp, this, other, result, null);
}

/// <summary>
/// Shares ComputeHash with the comparer-taking Equals, so values that this comparer treats as equal
/// also hash alike.
/// </summary>
public int GetHashCode(IEqualityComparer comp) => MemoryPressure.ComputeHash(comp, this, null);
public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
/// <summary>
/// Checks totalBytes and availableBytes here and hands the other eight fields to EqualWith. The
/// &amp;&amp; chain stops at the first mismatch.
/// </summary>
public bool Equals(Reading obj, IEqualityComparer comp)
{
    if (obj == null)
    {
        return false;
    }

    return GenericEqualityWithComparerIntrinsic(comp, this.totalBytes, obj.totalBytes)
        && GenericEqualityWithComparerIntrinsic(comp, this.availableBytes, obj.availableBytes)
        && MemoryPressure.EqualWith(this, obj, comp, null);
}

/// <summary>
/// Unlike CompareTo(object), a non-Reading argument gives false instead of throwing.
/// </summary>
public bool Equals(object obj, IEqualityComparer comp) => obj is Reading other ? Equals(other, comp) : false;
/// <summary>
/// EqualDefault uses ER equality, under which NaN equals NaN. This keeps Equals reflexive even for
/// readings built without ParseFiniteDouble.
/// </summary>
public bool Equals(Reading obj)
{
    return obj == null ? false : MemoryPressure.EqualDefault(this, obj, null);
}

public sealed override bool Equals(object obj) => obj is Reading other ? Equals(other) : false;
}

/// <summary>
/// Supplies the value for every field that a parser or reader does not set itself.
/// </summary>
public static Reading DefaultReading => MemoryPressureState.EmptyReading;
/// <summary>
/// For each field, the override wins when it holds a value. None is null, so ?? falls back to the
/// baseline. Example: baseline total Some 8e9 and override total None gives Some 8e9, while
/// override page-ins Some 42 replaces the baseline's page-ins.
/// </summary>
public static Reading MergeReadings(Reading baseline, Reading overrides)
{
    return new Reading(
        overrides.totalBytes ?? baseline.totalBytes,
        overrides.availableBytes ?? baseline.availableBytes,
        overrides.commitUsedBytes ?? baseline.commitUsedBytes,
        overrides.commitLimitBytes ?? baseline.commitLimitBytes,
        overrides.pageInsTotal ?? baseline.pageInsTotal,
        overrides.compressedBytes ?? baseline.compressedBytes,
        overrides.swapInsTotal ?? baseline.swapInsTotal,
        overrides.majorFaultsTotal ?? baseline.majorFaultsTotal,
        overrides.psiSomeAvg10 ?? baseline.psiSomeAvg10,
        overrides.psiFullAvg10 ?? baseline.psiFullAvg10);
}

/// <summary>
/// Parses with the invariant culture, so '.' is always the decimal separator and exponents and
/// signs are accepted. Unparseable text, NaN and infinities all give None. For example, "12.5"
/// gives Some 12.5.
/// </summary>
internal static FSharpOption<double> ParseFiniteDouble(string text)
{
    return double.TryParse(text, NumberStyles.AllowDecimalPoint | NumberStyles.Float, CultureInfo.InvariantCulture, out var result) && double.IsFinite(result) ? FSharpOption<double>.Some(result) : null;
}

/// <summary>
/// Turns None, zero and negative values into None and keeps only values above zero. Some 0 becomes
/// None, Some 3.5 stays.
/// </summary>
internal static FSharpOption<double> KeepPositive(FSharpOption<double> value)
{
    return value != null && value.Value > 0d ? FSharpOption<double>.Some(value.Value) : null;
}

/// <summary>
/// Fills only total and available bytes. It reads two keyed lines as kilobyte counts, scales them
/// to bytes, and drops non-positive results.
/// </summary>
public static Reading ParseMemInfo(string text)
{
    return new Reading(KeepPositive(FindKilobyteValue(text, ResourceDecoder.LookupString(-1293383464))), KeepPositive(FindKilobyteValue(text, ResourceDecoder.LookupString(-1293383480))), DefaultReading.commitUsedBytes, DefaultReading.commitLimitBytes, DefaultReading.pageInsTotal, DefaultReading.compressedBytes, DefaultReading.swapInsTotal, DefaultReading.majorFaultsTotal, DefaultReading.psiSomeAvg10, DefaultReading.psiFullAvg10);
}

/// <summary>
/// Fills swap-ins and major faults from lines whose first token exactly equals a looked-up key.
/// KeepPositive is not applied, so a count of zero is kept.
/// </summary>
public static Reading ParseVmStatLine(string text)
{
    FSharpOption<double> majorFaults = FindNumericValue(text, ResourceDecoder.LookupString(-1293383620));
    return new Reading(DefaultReading.totalBytes, DefaultReading.availableBytes, DefaultReading.commitUsedBytes, DefaultReading.commitLimitBytes, DefaultReading.pageInsTotal, DefaultReading.compressedBytes, FindNumericValue(text, ResourceDecoder.LookupString(-1293383635)), majorFaults, DefaultReading.psiSomeAvg10, DefaultReading.psiFullAvg10);
}

/// <summary>
/// Fills only the two ten-second pressure averages. Each comes from the line that starts with its
/// own label.
/// </summary>
public static Reading ParsePsiReading(string text)
{
    return new Reading(DefaultReading.totalBytes, DefaultReading.availableBytes, DefaultReading.commitUsedBytes, DefaultReading.commitLimitBytes, DefaultReading.pageInsTotal, DefaultReading.compressedBytes, DefaultReading.swapInsTotal, DefaultReading.majorFaultsTotal, FindPsiValue(text, ResourceDecoder.LookupString(-1293383650)), FindPsiValue(text, ResourceDecoder.LookupString(-1293415334)));
}

/// <summary>
/// Pairs each field with a looked-up display name and unit, in declaration order. Several fields
/// share the same unit string.
/// </summary>
public static FSharpList<Tuple<string, double, string>> ToNamedValues(Reading reading)
{
    FSharpList<Tuple<string, FSharpOption<double>, string>> entries = ListModule.OfArray(new[]
    {
        Tuple.Create(ResourceDecoder.LookupString(-1293383675), reading.totalBytes, ResourceDecoder.LookupString(-1293213816)),
        Tuple.Create(ResourceDecoder.LookupString(-1293383553), reading.availableBytes, ResourceDecoder.LookupString(-1293213816)),
        Tuple.Create(ResourceDecoder.LookupString(-1293383595), reading.commitUsedBytes, ResourceDecoder.LookupString(-1293213816)),
        Tuple.Create(ResourceDecoder.LookupString(-1293382735), reading.commitLimitBytes, ResourceDecoder.LookupString(-1293213816)),
        Tuple.Create(ResourceDecoder.LookupString(-1293382766), reading.pageInsTotal, ResourceDecoder.LookupString(-1293382773)),
        Tuple.Create(ResourceDecoder.LookupString(-1293382665), reading.compressedBytes, ResourceDecoder.LookupString(-1293213816)),
        Tuple.Create(ResourceDecoder.LookupString(-1293382702), reading.swapInsTotal, ResourceDecoder.LookupString(-1293382773)),
        Tuple.Create(ResourceDecoder.LookupString(-1293382709), reading.majorFaultsTotal, ResourceDecoder.LookupString(-1293382876)),
        Tuple.Create(ResourceDecoder.LookupString(-1293382895), reading.psiSomeAvg10, ResourceDecoder.LookupString(-1293399024)),
        Tuple.Create(ResourceDecoder.LookupString(-1293382898), reading.psiFullAvg10, ResourceDecoder.LookupString(-1293399024)),
    });
    // Choose drops every entry whose value is None and unwraps the rest, so the list holds between
    // zero and ten triples.
    return ListModule.Choose<Tuple<string, FSharpOption<double>, string>, Tuple<string, double, string>>(PresentValueFilter.instance, entries);
}

/// <summary>
/// Shared lazily created counter. It is first forced inside ReadSystemReading's try block, so a
/// failure there only loses the page-in figure.
/// </summary>
internal static Lazy<FSharpOption<PerformanceCounter>> LazyCounter => MemoryPressureState.LazyCounter;
/// <summary>
/// Reads the system-memory query and the performance counter in two separate try blocks. A failure
/// in one falls back to DefaultReading without discarding the other.
/// </summary>
internal static Reading ReadSystemReading()
{
    Reading systemReading;
    try
    {
        FSharpOption<Tuple<double, double, double, double>> details = WindowsSystemInfo.GetMemoryDetails();
        if (details != null)
        {
            double total = details.Value.Item1;
            double available = details.Value.Item2;
            double commitLimit = details.Value.Item3;
            double commitAvailable = details.Value.Item4;
            // Commit used is the commit limit minus the commit still available. For example, 32e9
            // - 20e9 = 12e9. When the difference is zero or negative, KeepPositive turns it into
            // None.
            systemReading = new Reading(KeepPositive(FSharpOption<double>.Some(total)), KeepPositive(FSharpOption<double>.Some(available)), KeepPositive(FSharpOption<double>.Some(commitLimit - commitAvailable)), KeepPositive(FSharpOption<double>.Some(commitLimit)), DefaultReading.pageInsTotal, DefaultReading.compressedBytes, DefaultReading.swapInsTotal, DefaultReading.majorFaultsTotal, DefaultReading.psiSomeAvg10, DefaultReading.psiFullAvg10);
        }
        else
        {
            systemReading = DefaultReading;
        }
    }
    catch (Exception)
    {
        systemReading = DefaultReading;
    }

    Reading counterReading;
    try
    {
        FSharpOption<PerformanceCounter> counter = LazyCounter.Value;
        if (counter != null)
        {
            CounterSample sample = counter.Value.NextSample();
            // The counter's raw value becomes the page-in total without KeepPositive, so zero is
            // kept.
            double pageIns = sample.RawValue;
            counterReading = new Reading(DefaultReading.totalBytes, DefaultReading.availableBytes, DefaultReading.commitUsedBytes, DefaultReading.commitLimitBytes, FSharpOption<double>.Some(pageIns), DefaultReading.compressedBytes, DefaultReading.swapInsTotal, DefaultReading.majorFaultsTotal, DefaultReading.psiSomeAvg10, DefaultReading.psiFullAvg10);
        }
        else
        {
            counterReading = DefaultReading;
        }
    }
    catch (Exception)
    {
        counterReading = DefaultReading;
    }

    // Any field present in counterReading takes precedence over the same field in systemReading.
    return MergeReadings(systemReading, counterReading);
}

/// <summary>
/// Converts page counts to bytes using pageSize. Total is already in bytes and only needs the
/// positive filter.
/// </summary>
public static Reading FromVmStatistics(double pageSize, MacSystemInfo.VmStatistics statistics)
{
    FSharpOption<double> total = KeepPositive(FSharpOption<double>.Some(statistics.TotalBytes));
    // Counts free and inactive pages together as available. For example, (1000 + 500) * 4096 =
    // 6,144,000 bytes.
    FSharpOption<double> available = KeepPositive(FSharpOption<double>.Some((statistics.FreePages + statistics.InactivePages) * pageSize));
    // Compressed bytes and swap-ins skip KeepPositive, so a zero value stays Some 0.
    double compressed = statistics.CompressedPages * pageSize;
    FSharpOption<double> compressedOption = FSharpOption<double>.Some(compressed);
    double swapIns = statistics.Swapins;
    return new Reading(total, available, DefaultReading.commitUsedBytes, DefaultReading.commitLimitBytes, DefaultReading.pageInsTotal, compressedOption, FSharpOption<double>.Some(swapIns), DefaultReading.majorFaultsTotal, DefaultReading.psiSomeAvg10, DefaultReading.psiFullAvg10);
}

/// <summary>
/// Public entry point. It returns whatever ReadSystemReading produced.
/// </summary>
public static Reading SampleReading()
{
    return ReadSystemReading();
}

/// <summary>
/// Second half of the default ordering, comparing the last five fields in declaration order. The
/// first non-zero result decides, and None sorts before Some under F# comparison.
/// </summary>
internal static int CompareTail(Reading first, Reading second, Unit unit)
{
    IComparer comparer = LanguagePrimitives.GenericComparer;
    int result = GenericComparisonWithComparerIntrinsic(comparer, first.compressedBytes, second.compressedBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.swapInsTotal, second.swapInsTotal);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.majorFaultsTotal, second.majorFaultsTotal);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.psiSomeAvg10, second.psiSomeAvg10);
    if (result != 0)
    {
        return result;
    }

    return GenericComparisonWithComparerIntrinsic(comparer, first.psiFullAvg10, second.psiFullAvg10);
}

/// <summary>
/// Used only after totalBytes compared non-negative. A positive result is returned unchanged. Zero
/// falls through to available, commit used, commit limit and page-ins, then to CompareTail.
/// </summary>
internal static int CompareHead(Reading first, Reading second, int totalComparison, Unit unit)
{
    if (totalComparison > 0)
    {
        return totalComparison;
    }

    IComparer comparer = LanguagePrimitives.GenericComparer;
    int result = GenericComparisonWithComparerIntrinsic(comparer, first.availableBytes, second.availableBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.commitUsedBytes, second.commitUsedBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.commitLimitBytes, second.commitLimitBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.pageInsTotal, second.pageInsTotal);
    if (result != 0)
    {
        return result;
    }

    return CompareTail(first, second, null);
}

/// <summary>
/// Same field order as CompareTail, but it uses the caller's comparer instead of the default
/// generic comparer.
/// </summary>
internal static int CompareTailWith(IComparer comparer, Reading first, Reading second, Unit unit)
{
    int result = GenericComparisonWithComparerIntrinsic(comparer, first.compressedBytes, second.compressedBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.swapInsTotal, second.swapInsTotal);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.majorFaultsTotal, second.majorFaultsTotal);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.psiSomeAvg10, second.psiSomeAvg10);
    if (result != 0)
    {
        return result;
    }

    return GenericComparisonWithComparerIntrinsic(comparer, first.psiFullAvg10, second.psiFullAvg10);
}

/// <summary>
/// Same as CompareHead, but it passes the caller's comparer down to CompareTailWith.
/// </summary>
internal static int CompareHeadWith(IComparer comparer, Reading first, Reading second, int totalComparison, Unit unit)
{
    if (totalComparison > 0)
    {
        return totalComparison;
    }

    int result = GenericComparisonWithComparerIntrinsic(comparer, first.availableBytes, second.availableBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.commitUsedBytes, second.commitUsedBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.commitLimitBytes, second.commitLimitBytes);
    if (result != 0)
    {
        return result;
    }

    result = GenericComparisonWithComparerIntrinsic(comparer, first.pageInsTotal, second.pageInsTotal);
    if (result != 0)
    {
        return result;
    }

    return CompareTailWith(comparer, first, second, null);
}

/// <summary>
/// Hashes all ten fields in reverse declaration order, so it covers exactly the fields that the
/// equality methods check. Reordering the array changes every hash value.
/// </summary>
internal static int ComputeHash(IEqualityComparer comparer, Reading reading, Unit unit)
{
    FSharpOption<double>[] fields =
    {
        reading.psiFullAvg10,
        reading.psiSomeAvg10,
        reading.majorFaultsTotal,
        reading.swapInsTotal,
        reading.compressedBytes,
        reading.pageInsTotal,
        reading.commitLimitBytes,
        reading.commitUsedBytes,
        reading.availableBytes,
        reading.totalBytes,
    };
    int hash = 0;
    foreach (FSharpOption<double> field in fields)
    {
        // Mixes the field hash with shifted copies of the running hash and a constant. Starting
        // from 0, the first step gives the constant plus the hash of psiFullAvg10.
        hash = -1640531527 + (GenericHashWithComparerIntrinsic(comparer, field) + ((hash << 6) + (hash >> 2)));
    }

    return hash;
}

/// <summary>
/// Covers the eight fields after availableBytes, which Equals(Reading, IEqualityComparer) has
/// already checked.
/// </summary>
internal static bool EqualWith(Reading first, Reading second, IEqualityComparer comparer, Unit unit)
{
    return GenericEqualityWithComparerIntrinsic(comparer, first.commitUsedBytes, second.commitUsedBytes)
        && GenericEqualityWithComparerIntrinsic(comparer, first.commitLimitBytes, second.commitLimitBytes)
        && GenericEqualityWithComparerIntrinsic(comparer, first.pageInsTotal, second.pageInsTotal)
        && GenericEqualityWithComparerIntrinsic(comparer, first.compressedBytes, second.compressedBytes)
        && GenericEqualityWithComparerIntrinsic(comparer, first.swapInsTotal, second.swapInsTotal)
        && GenericEqualityWithComparerIntrinsic(comparer, first.majorFaultsTotal, second.majorFaultsTotal)
        && GenericEqualityWithComparerIntrinsic(comparer, first.psiSomeAvg10, second.psiSomeAvg10)
        && GenericEqualityWithComparerIntrinsic(comparer, first.psiFullAvg10, second.psiFullAvg10);
}

/// <summary>
/// Compares all ten fields with ER semantics and stops at the first difference.
/// </summary>
internal static bool EqualDefault(Reading first, Reading second, Unit unit)
{
    return GenericEqualityERIntrinsic(first.totalBytes, second.totalBytes)
        && GenericEqualityERIntrinsic(first.availableBytes, second.availableBytes)
        && GenericEqualityERIntrinsic(first.commitUsedBytes, second.commitUsedBytes)
        && GenericEqualityERIntrinsic(first.commitLimitBytes, second.commitLimitBytes)
        && GenericEqualityERIntrinsic(first.pageInsTotal, second.pageInsTotal)
        && GenericEqualityERIntrinsic(first.compressedBytes, second.compressedBytes)
        && GenericEqualityERIntrinsic(first.swapInsTotal, second.swapInsTotal)
        && GenericEqualityERIntrinsic(first.majorFaultsTotal, second.majorFaultsTotal)
        && GenericEqualityERIntrinsic(first.psiSomeAvg10, second.psiSomeAvg10)
        && GenericEqualityERIntrinsic(first.psiFullAvg10, second.psiFullAvg10);
}

/// <summary>
/// Finds the first line that, after leading whitespace, starts with key. It takes that line's
/// second whitespace-separated token as a kilobyte count. No matching line, a missing token or an
/// unparseable token all give None.
/// </summary>
internal static FSharpOption<double> FindKilobyteValue(string text, string key)
{
    // Only the first matching line is examined. A later matching line is never tried, even if the
    // first one fails to parse.
    FSharpOption<string> line = ArrayModule.TryFind(new KeyLineMatcher(key), text.Split('\n', StringSplitOptions.None));
    FSharpOption<double> value;
    if (line != null)
    {
        string[] parts = line.Value.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length >= 2)
        {
            value = ParseFiniteDouble(parts[1]);
        }
        else
        {
            value = null;
        }
    }
    else
    {
        value = null;
    }

    // Scales kilobytes to bytes. For example, 16384 gives 16,777,216.
    return value == null ? null : FSharpOption<double>.Some(value.Value * 1024d);
}

/// <summary>
/// TryPick returns the first line that both has key as its first token and a finite second token. A
/// matching line with a bad value is skipped and later lines are tried.
/// </summary>
internal static FSharpOption<double> FindNumericValue(string text, string key)
{
    return ArrayModule.TryPick<string, double>(new KeyValueLineParser(key), text.Split('\n', StringSplitOptions.None));
}

/// <summary>
/// Finds the first line that starts with the label followed by a looked-up suffix. It then returns
/// the first space-separated token that LabeledValueParser accepts.
/// </summary>
internal static FSharpOption<double> FindPsiValue(string text, string label)
{
    FSharpOption<string> line = ArrayModule.TryFind(new LabelLineMatcher(label), text.Split('\n', StringSplitOptions.None));
    // Splits only on spaces, so tab-separated tokens stay joined.
    return line == null ? null : ArrayModule.TryPick<string, double>(LabeledValueParser.instance, line.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
}

/// <summary>
/// Line predicate for FindPsiValue. It ignores leading whitespace and compares ordinally.
/// </summary>
[Serializable]
internal sealed class LabelLineMatcher : FSharpFunc<string, bool>
{
public string prefix;
[DebuggerNonUserCode]
internal LabelLineMatcher(string prefix)
{
    this.prefix = prefix;
}

public override bool Invoke(string line) => line.TrimStart().StartsWith(prefix + ResourceDecoder.LookupString(-1293184399), StringComparison.Ordinal);
}

/// <summary>
/// Stateless token parser shared through a single instance.
/// </summary>
[Serializable]
internal sealed class LabeledValueParser : FSharpFunc<string, FSharpOption<double>>
{
[DebuggerNonUserCode]
internal LabeledValueParser()
{
}

internal static readonly LabeledValueParser instance = new LabeledValueParser();
/// <summary>
/// When the token starts with the looked-up prefix, the first six characters are dropped and the
/// remainder is parsed. Any other token gives None.
/// </summary>
public override FSharpOption<double> Invoke(string token) => token.StartsWith(ResourceDecoder.LookupString(-1293383435), StringComparison.Ordinal) ? MemoryPressure.ParseFiniteDouble(token.Substring(6)) : null;
}

/// <summary>
/// Stateless chooser for ToNamedValues. It keeps a triple only when its value is Some.
/// </summary>
[Serializable]
internal sealed class PresentValueFilter : FSharpFunc<Tuple<string, FSharpOption<double>, string>, FSharpOption<Tuple<string, double, string>>>
{
[DebuggerNonUserCode]
internal PresentValueFilter()
{
}

internal static readonly PresentValueFilter instance = new PresentValueFilter();
public override FSharpOption<Tuple<string, double, string>> Invoke(Tuple<string, FSharpOption<double>, string> entry)
{
    string name = entry.Item1;
    FSharpOption<double> value = entry.Item2;
    string unit = entry.Item3;
    return value == null ? null : FSharpOption<Tuple<string, double, string>>.Some(new Tuple<string, double, string>(name, value.Value, unit));
}
}

/// <summary>
/// Prefix test on a line with leading whitespace removed, compared ordinally. Because it is a
/// prefix test, a key also matches any longer key that begins with it.
/// </summary>
[Serializable]
internal sealed class KeyLineMatcher : FSharpFunc<string, bool>
{
public string key;
[DebuggerNonUserCode]
internal KeyLineMatcher(string key)
{
    this.key = key;
}

public override bool Invoke(string line) => line.TrimStart().StartsWith(key, StringComparison.Ordinal);
}

/// <summary>
/// Matches only when the first token equals key exactly. The second token must parse as a finite
/// double, otherwise the result is None.
/// </summary>
[Serializable]
internal sealed class KeyValueLineParser : FSharpFunc<string, FSharpOption<double>>
{
public string key;
[DebuggerNonUserCode]
internal KeyValueLineParser(string key)
{
    this.key = key;
}

public override FSharpOption<double> Invoke(string line)
{
    string[] parts;
    return (parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).Length >= 2 && string.Equals(parts[0], key) ? MemoryPressure.ParseFiniteDouble(parts[1]) : null;
}
}

/// <summary>
/// Builds the performance counter wrapped in an option, so that a missing counter is None rather
/// than an exception.
/// </summary>
[Serializable]
internal sealed class PerformanceCounterFactory : FSharpFunc<Unit, FSharpOption<PerformanceCounter>>
{
[DebuggerNonUserCode]
internal PerformanceCounterFactory()
{
}

internal static readonly PerformanceCounterFactory instance = new PerformanceCounterFactory();
public override FSharpOption<PerformanceCounter> Invoke(Unit unit)
{
    FSharpOption<PerformanceCounter> result;
    try
    {
        // Opens the counter read-only, using category and counter names that are looked up at
        // runtime.
        PerformanceCounter counter = new PerformanceCounter(ResourceDecoder.LookupString(-1293165350), ResourceDecoder.LookupString(-1293383450), true);
        result = FSharpOption<PerformanceCounter>.Some(counter);
    }
    catch (Exception)
    {
        // Any failure while creating the counter becomes None, and ReadSystemReading then uses
        // DefaultReading's page-in value.
        result = null;
    }

    return result;
}
}
}
}
