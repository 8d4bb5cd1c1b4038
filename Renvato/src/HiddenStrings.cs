// The program's own strings are hidden behind integer keys; the table that held them is not part
// of this tree. These accessors decode nothing: each returns a neutral token made from the key
// alone ("#<key>"). A key that a call site uses as an F# printf format gets the token followed by
// as many " %A" as that format's type takes arguments (%A, not %O: a union's ToString is such a
// format over the union itself, and %O would call that ToString again), or, where the call site passes captured
// values (an interpolated format), one " %P()" for each (HiddenStrings.formats.txt: key, count[, P]).
// A key whose hidden text is an address a job must reach reads a plain setting instead (Addresses).
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal static class HiddenText
{
    private static readonly Dictionary<int, string> FormatTail = Load();

    private static Dictionary<int, string> Load()
    {
        Dictionary<int, string> table = new Dictionary<int, string>();
        using Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("HiddenStrings.formats.txt");
        using StreamReader reader = new StreamReader(stream);
        string line;
        while ((line = reader.ReadLine()) != null)
        {
            string[] parts = line.Split(' ');
            if (parts.Length >= 2)
                table[int.Parse(parts[0])] = string.Concat(System.Linq.Enumerable.Repeat(parts.Length == 3 ? " %P()" : " %A", int.Parse(parts[1])));
        }
        return table;
    }

    // key -> (environment variable, value when unset)
    private static readonly Dictionary<int, (string Variable, string Default)> Addresses = new Dictionary<int, (string, string)>
    {
        [-1293352600] = ("RENVATO_SENTRY_DSN", ""), // error reporting; empty turns it off
        [-1293340949] = ("RENVATO_SERVICE_ADDRESS", "http://localhost"), // gRPC channel address of the local service; the socket path picks the endpoint
        [-1293205039] = ("RENVATO_RESULTS_ADDRESS", ""), // where Api.PostBodyText uploads a result; unset, an upload ends in its error path
    };

    internal static string Token(int key)
    {
        if (Addresses.TryGetValue(key, out var address))
            return System.Environment.GetEnvironmentVariable(address.Variable) ?? address.Default;
        string token = "#" + key.ToString(System.Globalization.CultureInfo.InvariantCulture);
        return FormatTail.TryGetValue(key, out string tail) ? token + tail : token;
    }
}

public static class ResourceDecoder
{
    public static string LookupString(int key) => HiddenText.Token(key);
}

public static class StringTable
{
    public static string LookupString(int key) => HiddenText.Token(key);
    public static string Get(int key) => HiddenText.Token(key);
    public static string Lookup(int key) => HiddenText.Token(key);
    public static string abb(int key) => HiddenText.Token(key);
    public static string tv(int key) => HiddenText.Token(key);
}

public static class TextLookup
{
    public static string Get(int key) => HiddenText.Token(key);
    public static string xn(int key) => HiddenText.Token(key);
}

public static class StringLookup
{
    public static string abe(int key) => HiddenText.Token(key);
}

namespace j.S
{
    public static class A
    {
        public static string eqg(int key) => HiddenText.Token(key);
        public static string eeq(int key) => HiddenText.Token(key);
    }
}

namespace Renvato
{
    public static partial class ServerCommand
    {
        public static class ResourceLookup
        {
            public static string LookupString(int key) => HiddenText.Token(key);
        }
    }
}
