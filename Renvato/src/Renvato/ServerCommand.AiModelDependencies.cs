/*
 * Defines two immutable records. The first bundles three injected functions: resolving a
 * repository from a string, probing a model from a string (both asynchronous, returning a result
 * or an error), and loading a shared manifest synchronously. The record only stores and exposes
 * these functions; it never calls them, so callers invoke them and handle each result or error.
 * The second record is an error value with a numeric code, a reason text and an optional
 * retry-after number. It supplies value equality, ordering and hashing over those three fields,
 * checked in the same order everywhere.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class ServerCommand {
  /// <summary>
  /// Plain holder for the three functions. It has no equality or comparison members of its own, so
  /// two instances are distinct even when they wrap the same functions.
  /// </summary>
  [Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class AiModelResolutionDependencies {
    /// <summary>
    /// Receives the constructor's resolveAi argument; the result carries either a resolved
    /// repository or a resolve error.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpFunc<string, FSharpAsync<FSharpResult<global::Renvato.HuggingFace.ResolvedRepository, global::Renvato.HuggingFace.ResolveError>>> resolveRepository;

    /// <summary>
    /// Receives probeGguf; its error case is a plain string rather than a typed error.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpFunc<string, FSharpAsync<FSharpResult<global::Renvato.Gguf.ProbeResult, string>>> probeModel;

    /// <summary>
    /// Receives readSharedManifest; it takes Unit and returns synchronously, unlike the other two
    /// functions.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpFunc<Unit, FSharpResult<global::Renvato.AiTypes.AiManifest, string>> loadManifest;

    /// <summary>
    /// The parameter names differ from the fields, so the mapping is by position: first to
    /// resolveRepository, second to probeModel, third to loadManifest. Arguments are stored as
    /// given, without null checks.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerCommand.AiModelResolutionDependencies))]
    public AiModelResolutionDependencies(FSharpFunc<string, FSharpAsync<FSharpResult<global::Renvato.HuggingFace.ResolvedRepository, global::Renvato.HuggingFace.ResolveError>>> resolveAi, FSharpFunc<string, FSharpAsync<FSharpResult<global::Renvato.Gguf.ProbeResult, string>>> probeGguf, FSharpFunc<Unit, FSharpResult<global::Renvato.AiTypes.AiManifest, string>> readSharedManifest) {
      this.resolveRepository = resolveAi;
      this.probeModel = probeGguf;
      this.loadManifest = readSharedManifest;
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public FSharpFunc<string, FSharpAsync<FSharpResult<global::Renvato.HuggingFace.ResolvedRepository, global::Renvato.HuggingFace.ResolveError>>> ResolveRepository {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.resolveRepository; }
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public FSharpFunc<string, FSharpAsync<FSharpResult<global::Renvato.Gguf.ProbeResult, string>>> ProbeModel {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.probeModel; }
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public FSharpFunc<Unit, FSharpResult<global::Renvato.AiTypes.AiManifest, string>> LoadManifest {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.loadManifest; }
    }

    /// <summary>
    /// Renders the record through a format string fetched by a numeric key. The error type's
    /// ToString uses the same key, so both records share one format.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.ServerCommand.AiModelResolutionDependencies, string>>(new PrintfFormat<FSharpFunc<global::Renvato.ServerCommand.AiModelResolutionDependencies, string>, Unit, string, string, global::Renvato.ServerCommand.AiModelResolutionDependencies>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }
  }

  /// <summary>
  /// Error record whose equality, ordering and hashing all compare code first, then reason, then
  /// retryAfter.
  /// </summary>
  [Serializable]
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class AiModelHandlerError : IEquatable<AiModelHandlerError>, IComparable<AiModelHandlerError>, IComparable, IStructuralEquatable, IStructuralComparable {
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int code;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string reason;

    /// <summary>
    /// None means no retry hint; Some holds the value supplied by whoever builds the error.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly FSharpOption<int> retryAfter;

    [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ServerCommand.AiModelHandlerError))]
    public AiModelHandlerError(int code, string reason, FSharpOption<int> retryAfter) {
      this.code = code;
      this.reason = reason;
      this.retryAfter = retryAfter;
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public int Code {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.code; }
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public string Reason {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.reason; }
    }

    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public FSharpOption<int> RetryAfter {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get { return this.retryAfter; }
    }

    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<global::Renvato.ServerCommand.AiModelHandlerError, string>>(new PrintfFormat<FSharpFunc<global::Renvato.ServerCommand.AiModelHandlerError, string>, Unit, string, string, global::Renvato.ServerCommand.AiModelHandlerError>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
    }

    /// <summary>
    /// Orders by code, then by reason with ordinal (culture-free) comparison, then by retryAfter.
    /// The later fields only break ties. For example, code 404 sorts before code 500 whatever the
    /// reasons are, and two 404 errors fall back to comparing their reason text.
    /// </summary>
    public int CompareTo(AiModelHandlerError obj) {
      if (this == null)
        return obj is null ? 0 : -1;
      // A null argument fails the type test and returns 1, so a null sorts before any instance.
      if (!(obj is AiModelHandlerError x))
        return 1;
      int num = LanguagePrimitives.GenericComparer.Compare(code, x.code);
      if (num != 0)
        return num;
      int ordinal1 = string.CompareOrdinal(this.reason, x.reason);
      if (ordinal1 != 0)
        return ordinal1;
      return LanguagePrimitives.GenericComparer.Compare(this.retryAfter, x.retryAfter);
    }

    /// <summary>
    /// The cast throws when obj is some other type. A null obj passes the cast and is handled by
    /// the typed overload.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((AiModelHandlerError) obj);
    }

    /// <summary>
    /// Same ordering as the typed overload, except that retryAfter is compared through the supplied
    /// comparer.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      AiModelHandlerError handlerError = (AiModelHandlerError) obj;
      if (this == null)
        return handlerError is null ? 0 : -1;
      if (handlerError is null)
        return 1;
      int num = this.code.CompareTo(handlerError.code);
      if (num != 0)
        return num;
      int ordinal = string.CompareOrdinal(this.reason, handlerError.reason);
      if (ordinal != 0)
        return ordinal;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, this.retryAfter, handlerError.retryAfter);
    }

    /// <summary>
    /// Mixes the three fields into one accumulator in reverse field order: retryAfter first, then
    /// reason, then code. Each step adds a fixed constant and a shifted copy of the running value.
    /// Starting from zero, the first step gives the constant plus the hash of retryAfter.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this == null)
        return 0;
      int num = 0;
      num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, this.retryAfter) + ((num << 6) + (num >> 2)));
      // A null reason adds zero, which matches how string.Equals treats two null reasons as equal.
      num = -1640531527 + ((this.reason == null ? 0 : this.reason.GetHashCode()) + ((num << 6) + (num >> 2)));
      num = -1640531527 + (this.code + ((num << 6) + (num >> 2)));
      return num;
    }

    /// <summary>
    /// Uses the generic equality comparer, which keeps this hash consistent with
    /// Equals(AiModelHandlerError).
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Code and reason must match exactly, with reason compared as ordinal text. Only then is
    /// retryAfter compared, using the supplied comparer.
    /// </summary>
    public bool EqualsWithComparer(AiModelHandlerError obj, IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          if (this.code == obj.code && string.Equals(this.reason, obj.reason))
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.retryAfter, obj.retryAfter);
          return false;
        }
        return false;
      }
      return obj is null;
    }

    /// <summary>
    /// Returns false for null or for any other type, without throwing.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      return obj is AiModelHandlerError x && this.EqualsWithComparer(x, comp);
    }

    /// <summary>
    /// Same field checks as EqualsWithComparer, but retryAfter uses the default generic equality.
    /// Two None values are equal, and Some values are equal only when their numbers match.
    /// </summary>
    public bool Equals(AiModelHandlerError obj) {
      if (this != null) {
        if (obj != null) {
          if (this.code == obj.code && string.Equals(this.reason, obj.reason))
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.retryAfter, obj.retryAfter);
          return false;
        }
        return false;
      }
      return obj is null;
    }

    /// <summary>
    /// Routes through the typed Equals, so an object of another type is simply unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return obj is AiModelHandlerError x && this.Equals(x);
    }
  }
  }
}
