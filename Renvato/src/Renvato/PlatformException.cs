using System;
using System.Collections;
using System.Runtime.Serialization;
using Microsoft.FSharp.Core;
namespace Renvato;

/// <summary>
/// Exception carrying one string. Its hash and equality use that string alone, so two instances
/// thrown from different places compare equal when their Data0 matches.
/// </summary>
[Serializable]
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Exception)]
public class PlatformException : Exception, IStructuralEquatable
{
  internal string detail;

  public PlatformException(string data0)
  {
    this.detail = data0;
  }

  public PlatformException()
  {
  }

  /// <summary>
  /// Only base Exception state is restored here. The detail field is not read from info, so Data0
  /// is null after deserialization.
  /// </summary>
  protected PlatformException(SerializationInfo info, StreamingContext context)
  : base(info, context)
  {
  }

  public string Data0
  {
    get
    {
      return this.detail;
    }
  }

  public override string Message
  {
    get
    {
      // The message comes from a printf-style format applied to this instance.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PlatformException, string>>(new PrintfFormat<FSharpFunc<PlatformException, string>, Unit, string, string, PlatformException>(TextLookup.xn(-1947717491))).Invoke(this);
    }
  }

  public int GetHashCode(IEqualityComparer comp)
  {
    // Hash depends only on Data0. A null Data0 contributes 0, giving -1640531527 plus the string
    // hash.
    return -1640531527 + ((this.Data0 != null ? this.Data0.GetHashCode() : 0) + ((0 << 6) + (0 >> 2)));
  }

  public override int GetHashCode()
  {
    return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }

  public bool Equals(object obj, IEqualityComparer comp)
  {
    Exception exception = obj as Exception;
    return exception != null ? exception is PlatformException other && string.Equals(this.Data0, other.Data0) : false;
  }

  public bool Equals(Exception obj)
  {
    return obj != null ? obj is PlatformException other && string.Equals(this.Data0, other.Data0) : false;
  }

  public override bool Equals(object obj)
  {
    PlatformException exception = this;
    // Delegates to the typed overload, so non-exception objects are never equal.
    return obj is Exception ex && exception.Equals(ex);
  }
}
