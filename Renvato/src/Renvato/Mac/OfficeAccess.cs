/*
 * Checks whether the current user can reach a fixed set of Office folders under their home
 * directory and reports any failure as an AccessError value with a message. ProcessOfficeFolders
 * holds the logic: it skips the check unless it is running on macOS for one of two named
 * applications, then hands each folder path to a caller-supplied probe and turns the probe's
 * exceptions into error results. CheckFolderAccess runs this for one application.
 * FindFirstAccessError runs it over many applications through PathErrorProbe and keeps the first
 * error.
 */
using System.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato.Mac
{
  public static partial class OfficeAccess {
    /// <summary>Office sandbox access error</summary>
    [System.Serializable]
    public abstract class AccessError : System.IEquatable<AccessError>, IStructuralEquatable, System.IComparable<AccessError>, System.IComparable, IStructuralComparable {
      /// <summary>
      /// The internal constructor means the two nested sealed subclasses are the only cases, so
      /// code that tests for one case may treat everything else as the other.
      /// </summary>
      internal AccessError() { }

      public static AccessError CreatePermissionDenied(string item) {
        return new PermissionDenied(item);
      }

      public bool IsPermissionDenied => this is PermissionDenied;

      public static AccessError CreateUnavailable(string item) {
        return new Unavailable(item);
      }

      public bool IsUnavailable => this is Unavailable;

      /// <summary>
      /// PermissionDenied is 0 and Unavailable is 1, so in sorting every PermissionDenied comes
      /// before every Unavailable.
      /// </summary>
      public int Tag {
        get {
          return this is Unavailable ? 1 : 0;
        }
      }

      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AccessError, string>>(new PrintfFormat<FSharpFunc<AccessError, string>, Unit, string, string, AccessError>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// A null argument sorts first. Otherwise the tags are compared, and only errors of the same
      /// kind are ordered by their message, using an ordinal comparison.
      /// </summary>
      public int CompareTo(AccessError other) {
        if (other == null) {
          return 1;
        }
        int tag = Tag;
        int otherTag = other.Tag;
        if (tag != otherTag) {
          return tag - otherTag;
        }
        return string.CompareOrdinal(GetErrorMessage(this), GetErrorMessage(other));
      }

      public int CompareTo(object other) {
        return CompareTo((AccessError)other);
      }

      public int CompareTo(object other, IComparer comparer) {
        return CompareTo((AccessError)other);
      }

      /// <summary>
      /// The comparer is not consulted. For example, an Unavailable error has tag 1, which
      /// contributes (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64; the message hash and the constant are
      /// then added to that. A null message hashes as 0.
      /// </summary>
      public int GetHashCode(IEqualityComparer comparer) {
        int tag = Tag;
        string message = GetErrorMessage(this);
        int messageHash = message == null ? 0 : message.GetHashCode();
        return -1640531527 + (messageHash + ((tag << 6) + (tag >> 2)));
      }

      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// The comparer is ignored and the call goes to Equals(AccessError), so two errors are equal
      /// when both their kind and their message match.
      /// </summary>
      public bool EqualsWithComparer(AccessError other, IEqualityComparer comparer) {
        return Equals(other);
      }

      public bool Equals(object other, IEqualityComparer comparer) {
        AccessError error = other as AccessError;
        if (error != null) {
          return EqualsWithComparer(error, comparer);
        }
        return false;
      }

      public bool Equals(AccessError other) {
        if (other == null) {
          return false;
        }
        if (Tag != other.Tag) {
          return false;
        }
        return string.Equals(GetErrorMessage(this), GetErrorMessage(other));
      }

      public sealed override bool Equals(object other) {
        AccessError error = other as AccessError;
        if (error != null) {
          return Equals(error);
        }
        return false;
      }

      [System.Serializable]
      public sealed class PermissionDenied : AccessError {
        internal readonly string item;

        internal PermissionDenied(string item) {
          this.item = item;
        }

        public string Message => item;
      }

      [System.Serializable]
      public sealed class Unavailable : AccessError {
        internal readonly string item;

        internal Unavailable(string item) {
          this.item = item;
        }

        public string Message => item;
      }
    }

    /// <summary>
    /// Anything that is not Unavailable is cast to PermissionDenied. A null argument passes that
    /// cast and then throws NullReferenceException when its field is read.
    /// </summary>
    public static string GetErrorMessage(AccessError error) {
      if (error is AccessError.Unavailable) {
        return ((AccessError.Unavailable)error).item;
      }
      return ((AccessError.PermissionDenied)error).item;
    }

    /// <summary>
    /// The result is Ok(null), the F# unit value, when the platform or the application does not
    /// qualify or when every probe returns. The loop stops at the first probe that throws.
    /// </summary>
    public static FSharpResult<Unit, AccessError> ProcessOfficeFolders(bool isMac, string application, string homeFolder, FSharpFunc<string, Unit> probe) {
      if (!isMac) {
        return FSharpResult<Unit, AccessError>.NewOk(null);
      }
      // The application name must equal one of two looked-up strings exactly, and case counts. Any
      // other name, null included, skips the check.
      if (!System.String.Equals(application, ResourceDecoder.LookupString(-1293360815)) && !System.String.Equals(application, ResourceDecoder.LookupString(-1293360830))) {
        return FSharpResult<Unit, AccessError>.NewOk(null);
      }
      try {
        FSharpList<string> containers = FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293228458), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293228429), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293360968), FSharpList<string>.Empty)));
        foreach (string container in containers) {
          // Each path joins the home folder with fixed segments, and the current container name is
          // appended to one of those segments.
          probe.Invoke(System.IO.Path.Combine(new string[]{homeFolder, ResourceDecoder.LookupString(-1293388691), ResourceDecoder.LookupString(-1293360983), ResourceDecoder.LookupString(-1293360994) + container, ResourceDecoder.LookupString(-1293356399), ResourceDecoder.LookupString(-1293360909)}));
        }
        return FSharpResult<Unit, AccessError>.NewOk(null);
      } catch (System.UnauthorizedAccessException) {
        return FSharpResult<Unit, AccessError>.NewError(AccessError.CreatePermissionDenied(ResourceDecoder.LookupString(-1293360903)));
      } catch (System.IO.IOException ex) {
        // The exception's own message is appended to a fixed prefix, so errors from different IO
        // failures are not equal to each other.
        return FSharpResult<Unit, AccessError>.NewError(AccessError.CreateUnavailable(ResourceDecoder.LookupString(-1293360243) + ex.Message));
      }
    }

    public static FSharpResult<Unit, AccessError> CheckFolderAccess(string application) {
      return ProcessOfficeFolders(System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX), application, System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), PathWriter.PathWriterInstance);
    }

    /// <summary>
    /// TryPick stops enumerating at the first application that yields an error. It returns None
    /// (null) if the sequence is empty or no application fails.
    /// </summary>
    public static FSharpOption<AccessError> FindFirstAccessError(System.Collections.Generic.IEnumerable<string> applications) {
      return SeqModule.TryPick<string, AccessError>(PathErrorProbe.Instance, applications);
    }

    [System.Serializable]
    internal sealed class PathWriter : FSharpFunc<string, Unit> {
      internal PathWriter() { }

      internal static readonly PathWriter PathWriterInstance = new PathWriter();

      public override Unit Invoke(string path) {
        ProbePath(path);
        return null;
      }
    }

    [System.Serializable]
    internal sealed class PathVerifier : FSharpFunc<string, Unit> {
      internal PathVerifier() { }

      internal static readonly PathVerifier Instance = new PathVerifier();

      public override Unit Invoke(string path) {
        ProbePath(path);
        return null;
      }
    }

    [System.Serializable]
    internal sealed class PathErrorProbe : FSharpFunc<string, FSharpOption<AccessError>> {
      internal PathErrorProbe() { }

      internal static readonly PathErrorProbe Instance = new PathErrorProbe();

      public override FSharpOption<AccessError> Invoke(string application) {
        FSharpResult<Unit, AccessError> result = ProcessOfficeFolders(System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX), application, System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), PathVerifier.Instance);
        // A Tag of 0 marks an Ok result. Any other tag is Error, whose value is wrapped as Some;
        // otherwise null, meaning None, lets TryPick move on to the next application.
        if (result.Tag != 0) {
          return FSharpOption<AccessError>.Some(result.ErrorValue);
        }
        return null;
      }
    }
  }
}
