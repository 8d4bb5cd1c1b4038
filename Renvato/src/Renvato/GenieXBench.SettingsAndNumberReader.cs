// Pieces of GenieXBench that were missing: the module's settings (culture and the command
// prefixes) and the JSON number reader its result parser calls.
using System.Globalization;
using Newtonsoft.Json.Linq;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class GenieXBench
    {
        internal static class CultureSettings
        {
            internal static readonly CultureInfo InvariantCulture = CultureInfo.InvariantCulture;

            // The prefix texts were hidden strings whose table is not in the tree; the list stays
            // empty, so ResolveCommand finds no known command.
            internal static readonly Microsoft.FSharp.Collections.FSharpList<string> Prefixes = Microsoft.FSharp.Collections.FSharpList<string>.Empty;
        }

        /// <summary>
        /// Reads report[section][field] as a number; a missing section or field, or a value that
        /// is not a number, gives None.
        /// </summary>
        internal static FSharpOption<double> TryGetDouble(JObject report, string section, string field)
        {
            if (report[section] is JObject part && part[field] is JToken value && (value.Type == JTokenType.Float || value.Type == JTokenType.Integer))
            {
                return FSharpOption<double>.Some(value.Value<double>());
            }
            return null;
        }
    }
}
