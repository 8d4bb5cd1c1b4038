using System.Linq;
using Newtonsoft.Json.Linq;

namespace Renvato;

public static partial class FreshnessPolicy
{
    /// <summary>
    /// A copy of the token whose object properties are ordered by name (ordinal) at every level,
    /// so equal data serialises to the same text. Array order is kept.
    /// </summary>
    public static JToken NormalizeToken(JToken x)
    {
        switch (x)
        {
            case JObject obj:
                return new JObject(obj.Properties().OrderBy(p => p.Name, System.StringComparer.Ordinal).Select(p => new JProperty(p.Name, NormalizeToken(p.Value))));
            case JArray array:
                return new JArray(array.Select(item => JsonTokenNormalizer.Instance.Invoke(item)));
            default:
                return x.DeepClone();
        }
    }
}
