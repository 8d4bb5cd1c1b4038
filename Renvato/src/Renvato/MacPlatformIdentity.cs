/*
 * Reads string properties from the macOS I/O registry through native calls and picks the first
 * usable value among several sources. NullIfBlank turns blank strings into None, and
 * FirstAvailable uses it to try one value and then two deferred readers in order.
 * CreateCachedReader wraps two readers in a CachedPlatformReader that shares one ref cell, so the
 * first value found is reused on later calls. ReadNativeString does the native lookup and releases
 * every handle it gets, and the two public readers post-process its result.
 */
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>Reads platform identity strings from the macOS I/O registry, with fallbacks and caching.</summary>
  public static class MacPlatformIdentity
  {
    /// <summary>
    /// F# represents None as null, so both a None input and a Some holding a null, empty or
    /// whitespace string come back as None.
    /// </summary>
    internal static FSharpOption<string> NullIfBlank(FSharpOption<string> a)
    {
      if (a == null)
      {
      }
      else
      {
        FSharpOption<string> option = a;
        string value = option.Value;
        if (string.IsNullOrWhiteSpace(value))
        {
        }
        else
        {
          return FSharpOption<string>.Some(value);
        }
      }

      return null;
    }

    /// <summary>Returns the first non-blank value from `a`, then from `b`, then from `c`.</summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static FSharpOption<string> FirstAvailable(
      FSharpOption<string> a,
      FSharpFunc<Unit, FSharpOption<string>> b,
      FSharpFunc<Unit, FSharpOption<string>> c)
    {
      // The two readers are invoked only when the earlier values are blank, so a = Some "  " falls
      // through to b and a = Some "x" never calls b or c.
      FSharpOption<string> fSharpOption = NullIfBlank(a);
      if (fSharpOption == null)
      {
      }
      else
      {
        return fSharpOption;
      }

      FSharpOption<string> fSharpOption2 = NullIfBlank(b.Invoke(null));
      if (fSharpOption2 == null)
      {
      }
      else
      {
        return fSharpOption2;
      }

      // The last reader's result is returned after the blank check, so None is possible here.
      return NullIfBlank(c.Invoke(null));
    }

    /// <summary>Returns a reader that keeps the first value found so later calls reuse it.</summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static FSharpFunc<Unit, FSharpOption<string>> CreateCachedReader(
      FSharpFunc<Unit, FSharpOption<string>> a,
      FSharpFunc<Unit, FSharpOption<string>> b)
    {
      // Each call gets its own cell, so readers made by separate calls never share a cached value.
      FSharpRef<FSharpOption<string>> cached = new FSharpRef<FSharpOption<string>>(null);
      return new CachedPlatformReader(a, b, cached);
    }

    internal static FSharpOption<string> ReadNativeString(string a)
    {
      FSharpOption<string> b;
      try
      {
        // A returned handle of 0 means no matching service, which ends with None.
        uint c = Power.MacPowerNative.IOServiceGetMatchingService(0u, Power.MacPowerNative.IOServiceMatching(ResourceDecoder.LookupString(-1293379377)));
        if (c == 0u)
        {
          b = null;
        }
        else
        {
          // The nested try/finally blocks release each native handle in the reverse order it was
          // obtained, whether reading succeeds or throws.
          try
          {
            nint d = Power.MacPowerNative.CFStringCreateWithCString(IntPtr.Zero, a, 134217984U);
            if (d == IntPtr.Zero)
            {
              b = null;
            }
            else
            {
              try
              {
                // Zero here means the entry lacks the property.
                nint e = Power.MacPowerNative.IORegistryEntryCreateCFProperty(c, d, IntPtr.Zero, 0U);
                if (e == IntPtr.Zero)
                {
                  b = null;
                }
                else
                {
                  try
                  {
                    b = Power.MacPowerNative.ReadCFString(e);
                  }
                  finally
                  {
                    Power.MacPowerNative.CFRelease(e);
                  }
                }
              }
              finally
              {
                Power.MacPowerNative.CFRelease(d);
              }
            }
          }
          finally
          {
            Power.MacPowerNative.IOObjectRelease(c);
          }
        }
      }
      catch (Exception)
      {
        b = null;
      }

      return b;
    }

    /// <summary>Reads a registry string property and trims it.</summary>
    public static FSharpOption<string> ReadTrimmedNativeString()
    {
      FSharpOption<string> fSharpOption = ReadNativeString(ResourceDecoder.LookupString(-1293379544));
      FSharpOption<string> fSharpOption2;
      if (fSharpOption != null)
      {
        FSharpOption<string> fSharpOption3 = fSharpOption;
        string value = fSharpOption3.Value;
        // Trimming comes before the blank check, so Some "  " becomes Some "" and then None.
        fSharpOption2 = FSharpOption<string>.Some(value.Trim());
      }
      else
      {
        fSharpOption2 = null;
      }

      return NullIfBlank(fSharpOption2);
    }

    /// <summary>Reads a registry string property and drops placeholder values.</summary>
    public static FSharpOption<string> ReadFilteredNativeString()
    {
      FSharpOption<string> fSharpOption = ReadNativeString(ResourceDecoder.LookupString(-1293379579));
      if (fSharpOption == null)
      {
        return null;
      }

      FSharpOption<string> fSharpOption2 = fSharpOption;
      // The filter's result is returned as is, with no separate blank check.
      return IdentifierFilters.TryGetNonPlaceholder(fSharpOption2.Value);
    }

    [Serializable]
    internal sealed class CachedPlatformReader : FSharpFunc<Unit, FSharpOption<string>>
    {
      public FSharpFunc<Unit, FSharpOption<string>> readPrimary;

      public FSharpFunc<Unit, FSharpOption<string>> readFallback;

      /// <summary>
      /// The ref cell is shared with the factory's closure and holds the last value found.
      /// </summary>
      public FSharpRef<FSharpOption<string>> cached;

      [System.Diagnostics.DebuggerNonUserCode]
      internal CachedPlatformReader(
        FSharpFunc<Unit, FSharpOption<string>> a,
        FSharpFunc<Unit, FSharpOption<string>> b,
        FSharpRef<FSharpOption<string>> c)
      {
        readPrimary = a;
        readFallback = b;
        cached = c;
      }

      public override FSharpOption<string> Invoke(Unit a)
      {
        // The cached value is tried first, so once a value is stored, neither reader runs again.
        FSharpOption<string> fSharpOption = FirstAvailable(cached.contents, readPrimary, readFallback);
        // Only found values are stored, so a None result leaves the cache as it is and the readers
        // are retried on the next call.
        if (fSharpOption != null)
        {
          cached.contents = fSharpOption;
        }

        return fSharpOption;
      }
    }
  }
}
