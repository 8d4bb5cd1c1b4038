/*
 * Turns free-form text into structured values and defines the program's failure exception. Each
 * VersionParser method trims its input and tests it against patterns and keys fetched from
 * ResourceDecoder.LookupString, returning null as the F# None when nothing matches. ParseOsTier
 * maps a captured token to a tier from 1 to 6, ParseResolution yields a width and height pair, and
 * NormalizeEdition folds edition text onto a few canonical values. ApplicationFailure is an
 * exception carrying one Detail string, with equality and hashing that depend only on that string.
 */
using Microsoft.FSharp.Core;

public static class VersionParser
{
  /// <summary>
  /// The pattern is matched case-insensitively, but the captured first group is then compared to
  /// each key in order with ordinal, case-sensitive equality. Most tiers accept either of two keys.
  /// A failed match or an unlisted token gives None, and a null source throws at Trim.
  /// </summary>
  public static FSharpOption<int> ParseOsTier(string source)
  {
    var match = global::System.Text.RegularExpressions.Regex.Match(source.Trim(), ResourceDecoder.LookupString(-1293323185), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
    if (match.Success)
    {
      var value = match.Groups[1].Value;
      if (string.Equals(value, ResourceDecoder.LookupString(-1293322328)))
      {
        return FSharpOption<int>.Some(1);
      }
      else if (string.Equals(value, ResourceDecoder.LookupString(-1293322346)) || string.Equals(value, ResourceDecoder.LookupString(-1293379352)))
      {
        return FSharpOption<int>.Some(2);
      }
      else if (string.Equals(value, ResourceDecoder.LookupString(-1293322340)) || string.Equals(value, ResourceDecoder.LookupString(-1293322358)))
      {
        return FSharpOption<int>.Some(3);
      }
      else if (string.Equals(value, ResourceDecoder.LookupString(-1293322254)) || string.Equals(value, ResourceDecoder.LookupString(-1293354647)))
      {
        return FSharpOption<int>.Some(4);
      }
      else if (string.Equals(value, ResourceDecoder.LookupString(-1293322247)) || string.Equals(value, ResourceDecoder.LookupString(-1293322268)))
      {
        return FSharpOption<int>.Some(5);
      }
      else if (string.Equals(value, ResourceDecoder.LookupString(-1293322259)) || string.Equals(value, ResourceDecoder.LookupString(-1293322280)))
      {
        return FSharpOption<int>.Some(6);
      }
      else
      {
        return null;
      }
    }
    else
    {
      return null;
    }
  }

  /// <summary>
  /// None input gives None. On a match, groups 1 and 2 become width and height. A group whose
  /// digits exceed the Int32 range, or that holds non-numeric text, makes ParseInt32 throw, and the
  /// catch turns that into None.
  /// </summary>
  public static FSharpOption<global::System.Tuple<int, int>> ParseResolution(FSharpOption<string> source)
  {
    if (source != null)
    {
      var value = source.Value;
      var match = global::System.Text.RegularExpressions.Regex.Match(value.Trim(), ResourceDecoder.LookupString(-1293322303), global::System.Text.RegularExpressions.RegexOptions.IgnoreCase);
      if (match.Success)
      {
        try
        {
          var width = global::Microsoft.FSharp.Core.LanguagePrimitives.ParseInt32(match.Groups[1].Value);
          var height = global::Microsoft.FSharp.Core.LanguagePrimitives.ParseInt32(match.Groups[2].Value);
          return FSharpOption<global::System.Tuple<int, int>>.Some(new global::System.Tuple<int, int>(width, height));
        }
        catch (global::System.Exception)
        {
          return null;
        }
      }
      else
      {
        return null;
      }
    }

    return null;
  }

  /// <summary>
  /// Tests run on the trimmed, upper-cased text in a fixed order, so the earlier substring checks
  /// win when several keys occur. Text that matches none of them comes back as the original value,
  /// untrimmed and in its original case. Blank or whitespace-only text gives None, as does None
  /// input.
  /// </summary>
  public static FSharpOption<string> NormalizeEdition(FSharpOption<string> source)
  {
    if (source != null)
    {
      var value = source.Value;
      var text = value.Trim().ToUpperInvariant();
      if (text.Contains(ResourceDecoder.LookupString(-1293322453)) || text.Contains(ResourceDecoder.LookupString(-1293322474)))
      {
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369157));
      }
      else if (text.Contains(ResourceDecoder.LookupString(-1293322492)) || string.Equals(text, ResourceDecoder.LookupString(-1293369178)) || text.Contains(ResourceDecoder.LookupString(-1293369178)))
      {
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369178));
      }
      else if (string.Equals(text, ResourceDecoder.LookupString(-1293369171)))
      {
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369171));
      }
      else if (string.Equals(text, ResourceDecoder.LookupString(-1293369189)))
      {
        return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293369189));
      }
      else if (string.IsNullOrWhiteSpace(value))
      {
        return null;
      }
      else
      {
        return FSharpOption<string>.Some(value);
      }
    }

    return null;
  }
}

/// <summary>
/// An F# exception type whose single field is Detail. The parameterless and serialization
/// constructors leave Detail null.
/// </summary>
[global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Exception)]
[global::System.Serializable]
public sealed class ApplicationFailure : global::System.Exception, global::System.Collections.IStructuralEquatable
{
  internal string detail;
  public ApplicationFailure(string detail)
  {
    this.detail = detail;
  }

  public ApplicationFailure()
  {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  protected ApplicationFailure(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
  {
  }

  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
  public string Detail
  {
    get
    {
      return detail;
    }
  }

  public override string Message
  {
    get
    {
      // The message is the Detail string, or the base message when Detail is null.
      return detail ?? base.Message;
    }
  }

  /// <summary>
  /// Because hash starts at 0, the shift terms add nothing. The result is -1640531527 plus the
  /// Detail string's hash, or exactly -1640531527 when Detail is null. The comparer argument plays
  /// no part, which keeps the value consistent with both Equals overloads.
  /// </summary>
  public int GetHashCode(global::System.Collections.IEqualityComparer comp)
  {
    var hash = 0;
    var text = Detail;
    var textHash = text == null ? 0 : text.GetHashCode();
    hash = (-1640531527) + (textHash + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  public override int GetHashCode()
  {
    return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Two failures are equal only when both are ApplicationFailure and their Detail strings match
  /// ordinally. Two null Details count as equal, while null or any other exception type gives
  /// false.
  /// </summary>
  public bool IsEqualTo(global::System.Exception obj, global::System.Collections.IEqualityComparer comp)
  {
    if (obj != null)
    {
      var other = obj as ApplicationFailure;
      if (other != null)
      {
        return string.Equals(Detail, other.Detail);
      }
      else
      {
        return false;
      }
    }
    else
    {
      return false;
    }
  }

  /// <summary>
  /// Objects that are not exceptions give false, and exceptions go on to IsEqualTo.
  /// </summary>
  public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
  {
    var this2 = this;
    var exception = obj as global::System.Exception;
    if (exception != null)
    {
      return this2.IsEqualTo(exception, comp);
    }
    else
    {
      return false;
    }
  }

  public bool IsEqualTo(global::System.Exception obj)
  {
    if (obj != null)
    {
      var other = obj as ApplicationFailure;
      if (other != null)
      {
        return string.Equals(Detail, other.Detail);
      }
      else
      {
        return false;
      }
    }
    else
    {
      return false;
    }
  }

  /// <summary>
  /// Follows the same rule as the comparer overload: only exceptions reach IsEqualTo, and anything
  /// else is unequal.
  /// </summary>
  public override bool Equals(object obj)
  {
    var this2 = this;
    var exception = obj as global::System.Exception;
    if (exception != null)
    {
      return this2.IsEqualTo(exception);
    }
    else
    {
      return false;
    }
  }
}
