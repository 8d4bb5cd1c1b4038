/*
 * Holds helpers that turn raw size numbers, device names and network interface data into strings
 * and chosen values. Size values go through unit conversions, a buffer-size choice with a 1024
 * tolerance, and three-tier formatting that switches from whole units to half steps to rounded-up
 * steps as values grow. Name cleanup is a pipeline: NormalizeName checks for placeholder names,
 * otherwise StripVendorNoise removes substrings and patterns and then passes the result to
 * NormalizeModelName for prefix repairs. Most literals and regex patterns come from
 * ResourceDecoder.LookupString, so their text is not visible here. Small FSharpFunc subclasses
 * supply the predicates, mappers and async body used with the F# collection and async functions.
 */
using System;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.FSharpOption<int>;
using static Microsoft.FSharp.Core.FSharpOption<string>;
using static Microsoft.FSharp.Core.PrintfModule;
using static Microsoft.FSharp.Core.StringModule;

namespace Renvato
{
// Module: PartService
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static partial class PartService
{
    /// <summary>
    /// Each of these three module values only forwards to a member of RandomSource; the value lives
    /// there and is not computed or cached here.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static FSharpFunc<int, string> SizeFormatter
    {
        get
        {
            return RandomSource.Formatter;
        }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static int DefaultCount
    {
        get
        {
            return RandomSource.Multiplier;
        }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    internal static global::System.Random SharedRandom
    {
        get
        {
            return RandomSource.Rng;
        }
    }

    /// <summary>
    /// Plain multiplication with no range check; the result fits in int only while a stays below
    /// 2,097,152.
    /// </summary>
    public static int MegabytesToKilobytes(int a) { return a * 1024; }

    /// <summary>
    /// Multiplies by 1024 twice, so only inputs below 2048 give a result that fits in int.
    /// </summary>
    public static int GigabytesToKilobytes(int a) { return a * 1024 * 1024; }

    /// <summary>
    /// Picks a size in priority order: a if it passes IsWithinTolerance against the hint c, else b
    /// if it passes, else c rounded up to a 1024 multiple, else 0. Example with c = 8192: a = 8000
    /// gives 8000 because 8192 - 8000 = 192 &lt; 1024; a = 4096 fails (gap 4096), so b = 8192 wins;
    /// with both failing and c = 5000 the result is 5120.
    /// </summary>
    public static int PickBufferSize(FSharpOption<int> a, int b, FSharpOption<int> c)
    {
        FSharpOption<int> fromFirst;
        if (a != null && IsWithinTolerance(c, a.Value))
        {
            fromFirst = Some(a.Value);
        }
        else
        {
            fromFirst = null;
        }

        // Evaluated even when fromFirst already holds a value; only the order of the checks below
        // decides which one is returned.
        FSharpOption<int> fromSecond = ((IsWithinTolerance(c, b)) ? (Some(b)) : (null));
        if (fromFirst != null)
        {
            return fromFirst.Value;
        }

        if (fromSecond != null)
        {
            return fromSecond.Value;
        }

        // A missing or non-positive hint falls through to 0, so 0 means no usable size.
        if (c != null && c.Value > 0)
        {
            return RoundUpToKilobyteBlock(c.Value);
        }

        return 0;
    }

    /// <summary>
    /// Scales by 1000, rounds to two decimals and formats with the current culture, for example
    /// 1234 gives 1.23.
    /// </summary>
    public static string ToKiloString(int a) { return Convert.ToDouble(System.Math.Round((a / (double)1000), 2)).ToString(); }

    /// <summary>
    /// Lowercases the name, then returns the number of the first group whose lookup substring it
    /// contains: 1 for any of the first group, then 2, then 3, and 4 when nothing matches. Order
    /// matters because a name matching several groups takes the earliest.
    /// </summary>
    public static int ClassifyAdapterKind(string a)
    {
        string b = a.ToLowerInvariant();
        if (b.Contains(ResourceDecoder.LookupString(-1293244730)) || b.Contains(ResourceDecoder.LookupString(-1293323846)) || b.Contains(ResourceDecoder.LookupString(-1293323862)) || b.Contains(ResourceDecoder.LookupString(-1293323877)) || b.Contains(ResourceDecoder.LookupString(-1293323893)) || b.Contains(ResourceDecoder.LookupString(-1293323781)) || b.Contains(ResourceDecoder.LookupString(-1293323803)))
        {
            return 1;
        }

        if (b.Contains(ResourceDecoder.LookupString(-1293244877)))
        {
            return 2;
        }

        if (b.Contains(ResourceDecoder.LookupString(-1293244871)))
        {
            return 3;
        }

        return 4;
    }

    /// <summary>
    /// Renders a megabyte count in three tiers, with b choosing whether the looked-up suffix string
    /// c is added. Below 1024 the count itself is printed; up to 16382 it is shown in 1024 units
    /// rounded to the nearest half, so 1536 gives 1.5 and 2000 gives 2; above that it is rounded
    /// up, so 20000 gives 20. Math.Round rounds ties to even, so 1280 (2.5 half-steps) gives 1.
    /// </summary>
    public static string FormatMegabytes(int a, bool b)
    {
        string c = (b ? ResourceDecoder.LookupString(-1293184399) : String.Empty);
        if (a < 1024)
        {
            return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(ResourceDecoder.LookupString(-1293323819), new object[] { a, c }, null));
        }

        if (a <= 16382)
        {
            return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<double, string>>(ResourceDecoder.LookupString(-1293323830), new object[] { Math.Round(a / 1024d * 2d) / 2d, c }, null));
        }

        return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<double, string>>(ResourceDecoder.LookupString(-1293323830), new object[] { Math.Ceiling(a / 1024d), c }, null));
    }

    /// <summary>
    /// Integer division truncates to whole megabytes before formatting, so anything under 1,048,576
    /// bytes shows as 0.
    /// </summary>
    public static string FormatByteCount(long a, bool b)
    { return FormatMegabytes((int)(a / 1024 / 1024), b); }

    /// <summary>
    /// Same tiers and thresholds as FormatMegabytes, but with no suffix and its own format strings.
    /// </summary>
    public static string FormatByteCountPlain(long a)
    {
        int b = (int)(a / 1024 / 1024);
        if (b < 1024)
        {
            return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293323973), new object[] { b }, null));
        }

        if (b <= 16382)
        {
            return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293323989), new object[] { Math.Round(b / 1024d * 2d) / 2d }, null));
        }

        return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293323989), new object[] { Math.Ceiling(b / 1024d) }, null));
    }

    /// <summary>
    /// Decimal counterpart of FormatByteCountPlain: bytes are divided by 1000 twice, and the tier
    /// limits are 1000 and 16000, with half-step rounding in the middle tier.
    /// </summary>
    public static string FormatDecimalMegabytes(long a)
    {
        int b = (int)(a / 1000 / 1000);
        if (b < 1000)
        {
            return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293324005), new object[] { b }, null));
        }

        if (b <= 16000)
        {
            return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293324021), new object[] { Math.Round(b / 1000d * 2d) / 2d }, null));
        }

        return PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, double>(ResourceDecoder.LookupString(-1293324021), new object[] { Math.Ceiling(b / 1000d) }, null));
    }

    /// <summary>
    /// Runs PrependIfMissing in a fixed chain, each step working on the previous result. Because a
    /// step does nothing once its prefix is already in the string, an earlier step that adds a
    /// shared prefix blocks later steps that use the same prefix; reordering the chain changes
    /// results. One step uses a different prefix lookup from the others.
    /// </summary>
    public static string NormalizeModelName(string a)
    {
        string b = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293323931), a);
        string c = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293323945), b);
        string d = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293323968), c);
        string e = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293324109), d);
        string f = PrependIfMissing(ResourceDecoder.LookupString(-1293324097), ResourceDecoder.LookupString(-1293324118), e);
        string g = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293324140), f);
        string h = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293324159), g);
        string i = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293324046), h);
        string j = PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293324054), i);
        return PrependIfMissing(ResourceDecoder.LookupString(-1293323909), ResourceDecoder.LookupString(-1293324034), j);
    }

    /// <summary>
    /// Cleans a description, then shortens it to fit under 50 characters. Text under 50 characters
    /// after cleanup is returned as is; longer text with spaces returns its first all-digit token
    /// if there is one; otherwise the first 47 characters are kept and a looked-up suffix is
    /// appended.
    /// </summary>
    public static string TruncateDescription(string a)
    {
        string[] words = Regex.Replace(a, ResourceDecoder.LookupString(-1293362341), String.Empty, RegexOptions.IgnoreCase).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        string joined = Concat(ResourceDecoder.LookupString(-1293184399), words).Trim();
        string cleaned = Regex.Replace(joined, ResourceDecoder.LookupString(-1293324074), String.Empty).Trim();
        // When the second cleanup removes everything, the text from before that step is kept, so
        // the result is empty only if the first pass already produced nothing.
        string s = ((cleaned.Length > 0) ? (cleaned) : (joined));
        if (s.Length < 50)
        {
            return s;
        }

        if (s.Contains(' '))
        {
            // Splitting with StringSplitOptions.None can yield empty tokens; DigitsOnlyPredicate
            // rejects those, so only a token with at least one character, all of them digits, is
            // picked.
            FSharpOption<string> digits = ArrayModule.TryFind<string>(DigitsOnlyPredicate.Instance, s.Split(' ', StringSplitOptions.None));
            if (digits != null)
            {
                return digits.Value.Trim();
            }
        }

        // Keeps indices 0 to 46, i.e. 47 characters; the bound is only a safeguard, since s has at
        // least 50 characters here.
        int last = ((46 < s.Length) ? 46 : (s.Length - 1));
        int count = last + 1;
        string head = ((count <= 0) ? (String.Empty) : (s.Substring(0, count)));
        return head + ResourceDecoder.LookupString(-1293386027);
    }

    /// <summary>
    /// Placeholder names are only trimmed so they are not altered by the noise stripping; all other
    /// names go through the full cleanup.
    /// </summary>
    public static string NormalizeName(string a)
    { return ((IsPlaceholderName(a)) ? (a.Trim()) : (StripVendorNoise(a, null))); }

    /// <summary>
    /// DefaultAsyncBuilder.Delay defers the work: nothing runs until the returned computation is
    /// started, and each start creates fresh workers.
    /// </summary>
    public static FSharpAsync<Unit> CreateCpuStressAsync(CancellationToken a) { return DefaultAsyncBuilder.Delay<Unit>(new CpuStressStarter(a)); }

    /// <summary>
    /// Returns None for null, empty or one-character input; otherwise splits into two-character
    /// chunks and joins them with a looked-up separator, for example "abcde" gives chunks "ab",
    /// "cd" and "e".
    /// </summary>
    public static FSharpOption<string> JoinCharPairs(string a) { if ((String.IsNullOrEmpty(a) || Length(a) < 2)) { return null; } else { return Some(Concat(ResourceDecoder.LookupString(-1293204268), SeqModule.Map<char[], string>(CharArrayToStringConverter.Instance, SeqModule.ChunkBySize<char>(2, a)))); } }

    /// <summary>
    /// Lists every interface on the machine, keeps those that NetworkGatewayFilter accepts, and
    /// converts each one with its index through WifiSpeedAdapterMapper, which carries the map a.
    /// The list keeps the order that GetAllNetworkInterfaces returns.
    /// </summary>
    public static FSharpList<InfoTypes.NetworkAdapter> GetGatewayAdapters(FSharpMap<string, double> a)
    {
        NetworkInterface[] _arg1 = NetworkInterface.GetAllNetworkInterfaces();
        NetworkInterface[] withGateway = ArrayModule.Filter<NetworkInterface>(NetworkGatewayFilter.Instance, _arg1);
        return ArrayModule.ToList<InfoTypes.NetworkAdapter>(ArrayModule.MapIndexed<NetworkInterface, InfoTypes.NetworkAdapter>(new WifiSpeedAdapterMapper(a), withGateway));
    }

    /// <summary>
    /// Rounds up to the next multiple of 1024, for example 5000 becomes (5000 + 1023) / 1024 * 1024
    /// = 5120; zero and negative input give 0.
    /// </summary>
    internal static int RoundUpToKilobyteBlock(int a) { return ((a <= 0) ? (0) : (((a + 1023) / 1024 * 1024))); }

    /// <summary>
    /// True when b is positive and, if a hint a exists, b is less than 1024 below it; values above
    /// the hint give a negative gap and always pass, and with no hint any positive b passes.
    /// </summary>
    internal static bool IsWithinTolerance(FSharpOption<int> a, int b)
    { if (b > 0) { if (a != null) { FSharpOption<int> c = a; return c.Value - b < 1024; } else { return true; } } else { return false; } }

    /// <summary>
    /// Prepends a only when c starts with b and does not already contain a, which makes repeated
    /// calls add the prefix at most once.
    /// </summary>
    internal static string PrependIfMissing(string a, string b, string c) { return ((c.StartsWith(b) && !c.Contains(a)) ? ((a + c)) : (c)); }

    /// <summary>
    /// Trims, applies a regex replacement and lowercases, then compares against three looked-up
    /// strings with exact ordinal equality.
    /// </summary>
    internal static bool IsPlaceholderName(string a)
    {
        string s1 = Regex.Replace(a.Trim(), ResourceDecoder.LookupString(-1293361654), ResourceDecoder.LookupString(-1293184399)).ToLowerInvariant();
        if (string.Equals(s1, ResourceDecoder.LookupString(-1293324087)) || string.Equals(s1, ResourceDecoder.LookupString(-1293324225)))
        {
            return true;
        }

        return string.Equals(s1, ResourceDecoder.LookupString(-1293324262));
    }

    /// <summary>
    /// The Unit argument is ignored. Steps run in a fixed order and each works on the previous
    /// output, so moving a step can change what later patterns match.
    /// </summary>
    internal static string StripVendorNoise(string a, Unit b)
    {
        string c = a;
        // Each entry is removed with a case-sensitive literal Replace in array order; removing one
        // entry can create or break a match for a later one.
        string[] noise = new string[]
        {
            ResourceDecoder.LookupString(-1293372918), ResourceDecoder.LookupString(-1293324175), ResourceDecoder.LookupString(-1293324164), ResourceDecoder.LookupString(-1293324188),
            ResourceDecoder.LookupString(-1293324206), ResourceDecoder.LookupString(-1293204268), ResourceDecoder.LookupString(-1293187219), ResourceDecoder.LookupString(-1293245038),
            ResourceDecoder.LookupString(-1293242667), ResourceDecoder.LookupString(-1293195398), ResourceDecoder.LookupString(-1293365653), ResourceDecoder.LookupString(-1293408437),
            ResourceDecoder.LookupString(-1293406874), ResourceDecoder.LookupString(-1293412755), ResourceDecoder.LookupString(-1293169545), ResourceDecoder.LookupString(-1293324199),
            ResourceDecoder.LookupString(-1293186508), ResourceDecoder.LookupString(-1293187199), ResourceDecoder.LookupString(-1293188495), ResourceDecoder.LookupString(-1293399024),
            ResourceDecoder.LookupString(-1293324223), ResourceDecoder.LookupString(-1293169464), ResourceDecoder.LookupString(-1293200165), ResourceDecoder.LookupString(-1293324215),
            ResourceDecoder.LookupString(-1293323343), ResourceDecoder.LookupString(-1293216387), ResourceDecoder.LookupString(-1293323335), ResourceDecoder.LookupString(-1293217053),
            ResourceDecoder.LookupString(-1293216637), ResourceDecoder.LookupString(-1293323359), ResourceDecoder.LookupString(-1293412185), ResourceDecoder.LookupString(-1293323351),
            ResourceDecoder.LookupString(-1293323370), ResourceDecoder.LookupString(-1293323363), ResourceDecoder.LookupString(-1293323384), ResourceDecoder.LookupString(-1293323271),
            ResourceDecoder.LookupString(-1293323282), ResourceDecoder.LookupString(-1293323300), ResourceDecoder.LookupString(-1293323470), ResourceDecoder.LookupString(-1293323485),
            ResourceDecoder.LookupString(-1293323504), ResourceDecoder.LookupString(-1293323514), ResourceDecoder.LookupString(-1293323401), ResourceDecoder.LookupString(-1293323414),
            ResourceDecoder.LookupString(-1293323429), ResourceDecoder.LookupString(-1293323448), ResourceDecoder.LookupString(-1293323592), ResourceDecoder.LookupString(-1293323607),
            ResourceDecoder.LookupString(-1293323618), ResourceDecoder.LookupString(-1293323534), ResourceDecoder.LookupString(-1293323545), ResourceDecoder.LookupString(-1293323563),
            ResourceDecoder.LookupString(-1293323573), ResourceDecoder.LookupString(-1293323719), ResourceDecoder.LookupString(-1293323729), ResourceDecoder.LookupString(-1293323772),
            ResourceDecoder.LookupString(-1293323651), ResourceDecoder.LookupString(-1293323689), ResourceDecoder.LookupString(-1293323703), ResourceDecoder.LookupString(-1293322823),
            ResourceDecoder.LookupString(-1293322839), ResourceDecoder.LookupString(-1293322855), ResourceDecoder.LookupString(-1293322875), ResourceDecoder.LookupString(-1293322763)
        };
        foreach (string item in noise)
        {
            c = c.Replace(item, String.Empty);
        }

        c = Regex.Replace(c, ResourceDecoder.LookupString(-1293322796), String.Empty, RegexOptions.IgnoreCase);
        c = Regex.Replace(c, ResourceDecoder.LookupString(-1293322946), String.Empty, RegexOptions.IgnoreCase);
        c = Regex.Replace(c, ResourceDecoder.LookupString(-1293322966), String.Empty, RegexOptions.IgnoreCase);
        // The two extra removals below run only when this pattern does not match the text so far.
        if (!Regex.IsMatch(c, ResourceDecoder.LookupString(-1293322994), RegexOptions.IgnoreCase))
        {
            c = Regex.Replace(c, ResourceDecoder.LookupString(-1293322881), String.Empty, RegexOptions.IgnoreCase);
            c = Regex.Replace(c, ResourceDecoder.LookupString(-1293322922), String.Empty, RegexOptions.IgnoreCase);
        }

        c = Regex.Replace(c.Replace(ResourceDecoder.LookupString(-1293323131), ResourceDecoder.LookupString(-1293323018)), ResourceDecoder.LookupString(-1293323037), ResourceDecoder.LookupString(-1293323232), RegexOptions.IgnoreCase);
        c = Regex.Replace(c, ResourceDecoder.LookupString(-1293323220), ResourceDecoder.LookupString(-1293323257));
        // Splitting with RemoveEmptyEntries and TrimEntries drops the gaps left by removals, so
        // the rejoin below never gives repeated separators.
        string[] parts = c.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        c = Concat(ResourceDecoder.LookupString(-1293184399), parts);
        // Prefix repairs run last so their StartsWith checks see the cleaned and rejoined text.
        c = NormalizeModelName(c);
        return c.Trim();
    }

    /// <summary>
    /// Busy-loops on random numbers to keep one core occupied, checking the token on each pass and
    /// returning once cancellation is requested. Each call creates its own Random, so parallel
    /// workers never share one instance.
    /// </summary>
    internal static void SpinUntilCancelled(CancellationToken a, Unit b)
    { Random random = new Random(); while (!a.IsCancellationRequested) { random.Next(100000); random.Next(100000); } }

    /// <summary>
    /// Keeps an interface only if it is of one of the listed wired, wireless, ISDN or ADSL types,
    /// is Up, is not receive-only, passes the name and description exclusions, and has at least one
    /// gateway address.
    /// </summary>
    internal sealed class NetworkGatewayFilter : FSharpFunc<NetworkInterface, bool>
    {
        internal NetworkGatewayFilter()
        {
        }

        internal static readonly NetworkGatewayFilter Instance = new NetworkGatewayFilter();

        public override bool Invoke(NetworkInterface a)
        {
            bool up;
            if (a.NetworkInterfaceType == NetworkInterfaceType.Ethernet || a.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet || a.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || a.NetworkInterfaceType == NetworkInterfaceType.Isdn || a.NetworkInterfaceType == NetworkInterfaceType.PrimaryIsdn || a.NetworkInterfaceType == NetworkInterfaceType.AsymmetricDsl)
            {
                up = a.OperationalStatus == OperationalStatus.Up;
            }
            else
            {
                up = false;
            }

            // The && chain short-circuits, so GetIPProperties is only queried for interfaces that
            // pass every cheaper check.
            if (up && !a.Name.StartsWith(ResourceDecoder.LookupString(-1293332986)) && !a.IsReceiveOnly && !a.Description.Contains(ResourceDecoder.LookupString(-1293332874)) && !a.Description.Contains(ResourceDecoder.LookupString(-1293332868)))
            {
                IPInterfaceProperties b = a.GetIPProperties();
                return b.GatewayAddresses.Count > 0;
            }

            return false;
        }
    }

    /// <summary>
    /// Empty strings are rejected before the per-character test, because ForAll over an empty
    /// sequence would return true.
    /// </summary>
    internal sealed class DigitsOnlyPredicate : FSharpFunc<string, bool>
    {
        internal DigitsOnlyPredicate()
        {
        }

        internal static readonly DigitsOnlyPredicate Instance = new DigitsOnlyPredicate();

        public override bool Invoke(string a)
        {
            if (a.Length > 0)
            {
                return SeqModule.ForAll<char>(DigitCharPredicate.Instance, a);
            }

            return false;
        }
    }

    /// <summary>
    /// char.IsDigit accepts any Unicode decimal digit, not only ASCII 0 to 9.
    /// </summary>
    internal sealed class DigitCharPredicate : FSharpFunc<char, bool>
    {
        internal DigitCharPredicate()
        {
        }

        internal static readonly DigitCharPredicate Instance = new DigitCharPredicate();

        public override bool Invoke(char a)
        {
            return char.IsDigit(a);
        }
    }

    internal sealed class CharArrayToStringConverter : FSharpFunc<char[], string>
    {
        internal CharArrayToStringConverter()
        {
        }

        internal static readonly CharArrayToStringConverter Instance = new CharArrayToStringConverter();

        public override string Invoke(char[] a)
        {
            return new string(a);
        }
    }

    internal sealed partial class WifiSpeedAdapterMapper : OptimizedClosures.FSharpFunc<int, NetworkInterface, InfoTypes.NetworkAdapter>
    {
        /// <summary>
        /// Holds the map passed to GetGatewayAdapters so it is available for every interface in the
        /// MapIndexed call.
        /// </summary>
        public FSharpMap<string, double> wifiLinkSpeedMap;

        internal WifiSpeedAdapterMapper(FSharpMap<string, double> a)
        {
            wifiLinkSpeedMap = a;
        }
    }

    internal sealed partial class IntToStringFunction : FSharpFunc<int, string>
    {
        internal IntToStringFunction()
        {
        }

        /// <summary>
        /// These function objects have no per-call state, so one shared instance is reused.
        /// </summary>
        internal static readonly IntToStringFunction Instance = new IntToStringFunction();
    }

    internal sealed class CpuStressStarter : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
        public CancellationToken cancellationToken;

        internal CpuStressStarter(CancellationToken a)
        {
            cancellationToken = a;
        }

        public override FSharpAsync<Unit> Invoke(Unit a)
        {
            CpuStressWorker worker = new CpuStressWorker(cancellationToken);
            // The zeros are never read; the array only sets how many work items run, one per
            // logical processor.
            int[] slots = ArrayModule.ZeroCreate<int>(Environment.ProcessorCount);
            // Array.Parallel.Map blocks until every worker returns, so the computation occupies
            // its thread until the token is cancelled.
            ArrayModule.Parallel.Map<int, Unit>(worker, slots);
            return DefaultAsyncBuilder.Zero();
        }
    }

    internal sealed class CpuStressWorker : FSharpFunc<int, Unit>
    {
        public CancellationToken cancellationToken;

        internal CpuStressWorker(CancellationToken a)
        {
            cancellationToken = a;
        }

        /// <summary>
        /// The slot value is ignored; null is the runtime form of Unit.
        /// </summary>
        public override Unit Invoke(int a)
        {
            SpinUntilCancelled(cancellationToken, null);
            return null;
        }
    }
}
}
