using System;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  // The JSON field readers the bootstrap parsers share. An error carries the field name.
  public static partial class BootstrapCommand
  {
    /// <summary>Null, JSON null and blank text count as absent.</summary>
    internal static FSharpOption<string> ReadOptionalText(JToken token)
    {
      if (token == null || token.Type == JTokenType.Null)
      {
        return null;
      }
      string text = token.Type == JTokenType.String ? token.Value<string>() : token.ToString();
      return string.IsNullOrWhiteSpace(text) ? null : FSharpOption<string>.Some(text);
    }

    internal static FSharpOption<string> TryReadText(string key, JObject obj)
    {
      return obj == null ? null : ReadOptionalText(obj[key]);
    }

    internal static FSharpResult<string, string> ReadRequiredValue(string key, JObject obj)
    {
      FSharpOption<string> text = TryReadText(key, obj);
      return text == null ? FSharpResult<string, string>.NewError(key) : FSharpResult<string, string>.NewOk(text.Value);
    }

    /// <summary>Absent gives Ok None; a value that is not an integer is an error.</summary>
    internal static FSharpResult<FSharpOption<int>, string> ReadOptionalInt(string key, JObject obj)
    {
      JToken token = obj?[key];
      if (token == null || token.Type == JTokenType.Null)
      {
        return FSharpResult<FSharpOption<int>, string>.NewOk(null);
      }
      if (token.Type == JTokenType.Integer)
      {
        return FSharpResult<FSharpOption<int>, string>.NewOk(FSharpOption<int>.Some(token.Value<int>()));
      }
      return FSharpResult<FSharpOption<int>, string>.NewError(key);
    }

    /// <summary>Absent gives Ok None; a value that is not a boolean is an error.</summary>
    internal static FSharpResult<FSharpOption<bool>, string> ReadOptionalBool(string key, JObject obj)
    {
      JToken token = obj?[key];
      if (token == null || token.Type == JTokenType.Null)
      {
        return FSharpResult<FSharpOption<bool>, string>.NewOk(null);
      }
      if (token.Type == JTokenType.Boolean)
      {
        return FSharpResult<FSharpOption<bool>, string>.NewOk(FSharpOption<bool>.Some(token.Value<bool>()));
      }
      return FSharpResult<FSharpOption<bool>, string>.NewError(key);
    }

    internal static bool ReadBoolOrDefault(string key, bool fallback, JObject obj)
    {
      FSharpResult<FSharpOption<bool>, string> value = ReadOptionalBool(key, obj);
      return value.IsOk && value.ResultValue != null ? value.ResultValue.Value : fallback;
    }

    /// <summary>Absent gives an empty object; a value that is not an object is an error.</summary>
    internal static FSharpResult<JObject, string> ReadObjectOrEmpty(string key, JObject obj)
    {
      JToken token = obj?[key];
      if (token == null || token.Type == JTokenType.Null)
      {
        return FSharpResult<JObject, string>.NewOk(new JObject());
      }
      return token is JObject section ? FSharpResult<JObject, string>.NewOk(section) : FSharpResult<JObject, string>.NewError(key);
    }
  }
}
