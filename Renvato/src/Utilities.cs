/*
 * Holds shared values that several parts of the program read. Each static class computes its
 * readonly fields once, when the class is first used. Most text is fetched by integer id through
 * ResourceDecoder.LookupString and then built into an F# map, sets, lists or joined strings. The
 * native handle fields and IsEnabled are mutable statics, so any code can change them.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using TestUnit = Renvato.TestTypes.Unit;

/// Cache timing settings.
internal static class CacheSettings
{
    /// <summary>
    /// Five minutes, built with TimeSpan.FromMinutes.
    /// </summary>
    internal static readonly TimeSpan ExpiryWindow = TimeSpan.FromMinutes(5.0);
}

/// Native handles shared with unmanaged code.
internal static class NativeHandles
{
    /// <summary>
    /// All three handles start at IntPtr.Zero. Other code must store a handle here before it is
    /// used.
    /// </summary>
    internal static nint NativeHandle = IntPtr.Zero;
    internal static nint NativeContext = IntPtr.Zero;
    internal static nint NativeBuffer = IntPtr.Zero;
}

/// Patterns and the names that belong to each hardware category.
internal static class CategoryPatterns
{
    /// <summary>
    /// The pattern text is looked up by id during type initialisation. RegexOptions.Compiled pays
    /// the compile cost once, up front.
    /// </summary>
    internal static readonly Regex PatternRegex =
        new Regex(ResourceDecoder.LookupString(-1293248811), RegexOptions.Compiled);

    /// <summary>
    /// Each entry's key maps to a set of names. The same id can sit in several sets, so one name
    /// may belong to many categories: -1293248971 appears in five entries. If two keys resolve to
    /// the same string, Map.ofArray keeps the later entry.
    /// </summary>
    internal static readonly FSharpMap<string, FSharpSet<string>> CategoryMap = MapModule.OfArray(new[]
    {
        Entry(-1293249028, -1293248818, -1293248971, -1293248989, -1293248978),
        Entry(-1293249071, -1293248994),
        Entry(-1293249077, -1293249013),
        Entry(-1293249245, -1293248903),
        Entry(-1293249264, -1293248923, -1293248939, -1293248959, -1293248078),
        Entry(-1293249273, -1293248066),
        Entry(-1293249162, -1293248989),
        Entry(-1293249184, -1293248971),
        Entry(-1293249193, -1293248091, -1293248971, -1293248106),
        Entry(-1293249202, -1293248126, -1293248971),
        Entry(-1293249376, -1293248066, -1293248015),
        Entry(-1293249387, -1293248971),
        Entry(-1293249394, -1293248032),
        Entry(-1293249310, -1293248066, -1293248019, -1293248033),
        Entry(-1293249327, -1293248066),
        Entry(-1293249339, -1293248989),
        Entry(-1293249475, -1293248989),
        Entry(-1293249519, -1293248053),
        Entry(-1293249531, -1293248989, -1293248199, -1293248217),
        Entry(-1293249415, -1293248019),
    });

    /// <summary>
    /// Resolves the key and every value id. Building an FSharpSet drops duplicate names and orders
    /// them.
    /// </summary>
    private static Tuple<string, FSharpSet<string>> Entry(int key, params int[] values) =>
        new Tuple<string, FSharpSet<string>>(
            ResourceDecoder.LookupString(key),
            new FSharpSet<string>(values.Select(id => ResourceDecoder.LookupString(id))));
}

/// Names used by the grid filters.
internal static class FilterLists
{
    /// <summary>
    /// ExpressionWrapper.Instance is applied to each of the five looked-up names in turn, and their
    /// order is kept.
    /// </summary>
    internal static readonly FSharpList<string> MappedNames = ListModule.Map(
        Renvato.GridFilter.ExpressionWrapper.Instance,
        ListModule.OfArray(new[]
        {
            ResourceDecoder.LookupString(-1293257443),
            ResourceDecoder.LookupString(-1293257363),
            ResourceDecoder.LookupString(-1293257539),
            ResourceDecoder.LookupString(-1293257488),
            ResourceDecoder.LookupString(-1293257530),
        }));

    /// <summary>
    /// Refers to the GridFilter list itself, not a new copy.
    /// </summary>
    internal static readonly FSharpList<string> FilterNames = Renvato.GridFilter.TextConditionNames;

    /// <summary>
    /// Joins NumericConditionNames using the looked-up separator. An empty list gives an empty
    /// string.
    /// </summary>
    internal static readonly string JoinedFilter =
        StringModule.Concat(ResourceDecoder.LookupString(-1293257523), Renvato.GridFilter.NumericConditionNames);
}

/// The empty battery reading.
internal static class DefaultSamples
{
    /// <summary>
    /// All five optional parts are null, the flag is false and the quality is None.
    /// </summary>
    internal static readonly Renvato.BatterySample.BatterySampleReading DefaultSample =
        new Renvato.BatterySample.BatterySampleReading(null, null, null, null, null, false,
            Renvato.BatterySample.BatterySampleQuality.None);
}

/// Fixed texts.
internal static class TextConstants
{
    /// <summary>
    /// Three looked-up pieces are joined once, during initialisation.
    /// </summary>
    internal static readonly string PrimaryText =
        ResourceDecoder.LookupString(-1293263544) + ResourceDecoder.LookupString(-1293263722) + ResourceDecoder.LookupString(-1293263804);

    internal static readonly string SecondaryText =
        ResourceDecoder.LookupString(-1293262982) + ResourceDecoder.LookupString(-1293263039) + ResourceDecoder.LookupString(-1293263134);
}

/// GPU test plans and how often each test runs.
internal static class GpuTestPlans
{
    /// <summary>
    /// Starts out false, and other code can change it at run time.
    /// </summary>
    internal static bool IsEnabled = false;

    /// <summary>
    /// Runs three tests with 25, 15 and 30 repetitions, 70 in all. The shorter plans below reuse
    /// the same test ids with fewer runs.
    /// </summary>
    internal static readonly FSharpList<TestUnit> GpuFullUnits = ListModule.OfArray(new[]
    {
        Gpu(-1293257415, 25),
        Gpu(-1293257429, 15),
        Gpu(-1293257452, 30),
    });

    internal static readonly FSharpList<TestUnit> GpuQuickUnits = ListModule.OfArray(new[]
    {
        Gpu(-1293257415, 10),
        Gpu(-1293257429, 5),
    });

    internal static readonly FSharpList<TestUnit> GpuMinimalUnits = ListModule.OfArray(new[]
    {
        Gpu(-1293257415, 10),
    });

    internal static readonly FSharpList<TestUnit> GpuSingleUnit = ListModule.OfArray(new[]
    {
        Gpu(-1293257452, 30),
    });

    /// <summary>
    /// Puts every unit in the Gpu group, using the looked-up name and the given count.
    /// </summary>
    private static TestUnit Gpu(int nameId, int count) =>
        new TestUnit(Renvato.TestTypes.Group.Gpu, ResourceDecoder.LookupString(nameId), count);
}

/// Random numbers and their formatting.
internal static class RandomSource
{
    internal static readonly int Multiplier = 37;
    internal static readonly Random Rng = new Random();
    /// <summary>
    /// Turns an int into its string form, taken from PartService.
    /// </summary>
    internal static readonly FSharpFunc<int, string> Formatter = Renvato.PartService.IntToStringFunction.Instance;
}
