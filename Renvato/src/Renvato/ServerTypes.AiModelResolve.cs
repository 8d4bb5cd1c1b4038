/*
 * Defines the immutable record types that carry an AI model resolve exchange: a request holding
 * one URL, a response with optional repository, revision and license plus a source URL and model
 * choices, and a per-hardware availability entry. It also defines equality, ordering and hashing
 * members for AiModelInfo and the constructor and fields of an options response. Each record
 * stores its constructor arguments in internal fields, exposed through read-only properties, and
 * never changes them afterwards. Comparisons walk the fields in declaration order and return the
 * first nonzero result. Equality stops at the first mismatch, and hashes fold the fields in
 * reverse order. There are two equality paths: the plain one uses F# ER equality, and the comparer
 * overload passes the given IEqualityComparer down to nested options and arrays.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ServerTypes
  {
    public sealed partial class AiModelInfo : IEquatable<AiModelInfo>, System.Collections.IStructuralEquatable, IComparable<AiModelInfo>, IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Formats the record with an F# printf-style format whose text is fetched from
      /// ResourceDecoder by a fixed key, then applies the resulting function to this instance.
      /// Every ToString in this file uses the same key, so changing that resource changes the text
      /// of all four types.
      /// </summary>
      [DebuggerHidden]
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiModelInfo, string>>(new PrintfFormat<FSharpFunc<AiModelInfo, string>, Unit, string, string, AiModelInfo>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Field-by-field ordering is delegated entirely to ServerTypes.CompareModelInfo, and obj is
      /// passed through even when it is null. The other branches only handle a null left side: -1
      /// against a non-null obj and 0 when both are null.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(AiModelInfo obj)
      {
        if (this != null)
        {
          return ServerTypes.CompareModelInfo(this, obj, null);
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// Casting is done before any comparison, so an obj of another type throws
      /// InvalidCastException. A null obj passes the cast and reaches the typed overload as a null
      /// AiModelInfo.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(object obj)
      {
        return this.CompareTo((AiModelInfo)obj);
      }

      /// <summary>
      /// This is the IStructuralComparable entry point. obj is cast once into o, and the helper
      /// receives the raw object, the cast value and comp, so a custom comparer can reach the
      /// nested fields.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        AiModelInfo o = (AiModelInfo)obj;
        if (this != null)
        {
          return ServerTypes.CompareModelInfoBoxed(comp, this, obj, o, null);
        }

        if ((AiModelInfo)obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// When this is not null, the structural hash comes from HashModelInfo using the supplied
      /// comparer; the null branch yields 0.
      /// </summary>
      [DebuggerHidden]
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          return ServerTypes.HashModelInfo(comp, this, null);
        }

        return 0;
      }

      /// <summary>
      /// Passing F#'s GenericEqualityComparer makes the parameterless hash equal the structural
      /// hash computed with that comparer, which keeps dictionary lookups consistent with Equals.
      /// </summary>
      [DebuggerHidden]
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// comp flows unchanged into EqualsModelInfoWithComparer, and obj is not null-checked here
      /// first. In the null-this branch, equality holds only when obj is null too.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelInfo obj, System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          return ServerTypes.EqualsModelInfoWithComparer(this, obj, comp, null);
        }

        return obj == null;
      }

      /// <summary>
      /// A null obj or one of another type returns false instead of throwing, unlike
      /// CompareTo(object), which casts and can throw.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        if (obj is AiModelInfo obj2)
        {
          return this.Equals(obj2, comp);
        }

        return false;
      }

      /// <summary>
      /// Unlike the comparer overload, this one rejects a null obj itself before calling
      /// EqualsModelInfoNanAware, so that helper only ever sees two non-null records.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelInfo obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return ServerTypes.EqualsModelInfoNanAware(this, obj, null);
          }

          return false;
        }

        return obj == null;
      }

      /// <summary>
      /// Routes through the typed Equals, so Equals(object) and Equals(AiModelInfo) always agree
      /// for AiModelInfo arguments.
      /// </summary>
      [DebuggerHidden]
      public sealed override bool Equals(object obj)
      {
        if (obj is AiModelInfo obj2)
        {
          return this.Equals(obj2);
        }

        return false;
      }
    }

    /// <summary>
    /// Single-field record holding the URL to resolve. Ordering, equality and hashing look only at
    /// urlText, so two requests with the same URL are interchangeable as dictionary keys.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class AiModelResolveRequest : IEquatable<AiModelResolveRequest>, System.Collections.IStructuralEquatable, IComparable<AiModelResolveRequest>, IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Backing store for url. It is assigned only by the constructor, and a null URL is accepted
      /// without complaint.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string urlText;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string url
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.urlText;
        }
      }

      [DebuggerHidden]
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiModelResolveRequest))]
      public AiModelResolveRequest(string url)
      {
        this.urlText = url;
      }

      [DebuggerHidden]
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiModelResolveRequest, string>>(new PrintfFormat<FSharpFunc<AiModelResolveRequest, string>, Unit, string, string, AiModelResolveRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders requests by ordinal comparison of urlText, so case matters and the sign of the raw
      /// character-code difference decides; for example "B" sorts before "a". A non-null request
      /// sorts after a null one (1), and CompareOrdinal places a null url before any string.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(AiModelResolveRequest obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return string.CompareOrdinal(this.urlText, obj.urlText);
          }

          return 1;
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      [DebuggerHidden]
      public int CompareTo(object obj)
      {
        return this.CompareTo((AiModelResolveRequest)obj);
      }

      /// <summary>
      /// Same ordering as the typed overload. comp is never consulted because the only field is a
      /// string compared ordinally.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        AiModelResolveRequest aiModelResolveRequest = (AiModelResolveRequest)obj;
        if (this != null)
        {
          if ((AiModelResolveRequest)obj != null)
          {
            return string.CompareOrdinal(this.urlText, aiModelResolveRequest.urlText);
          }

          return 1;
        }

        if ((AiModelResolveRequest)obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// The accumulator starts at 0, so both shift terms vanish and the result is -1640531527 plus
      /// the url hash. A null url therefore hashes to exactly -1640531527. String hashes are
      /// randomized per process on modern .NET, so these values must not be persisted or compared
      /// across runs.
      /// </summary>
      [DebuggerHidden]
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          string obj = this.urlText;
          return -1640531527 + ((num << 6) + (num >> 2)) + ((obj != null) ? obj.GetHashCode() : 0);
        }

        return 0;
      }

      [DebuggerHidden]
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Equality is ordinal string.Equals on urlText whatever comp is supplied, which matches the
      /// ordinal ordering above.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelResolveRequest obj, System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return string.Equals(this.urlText, obj.urlText);
          }

          return false;
        }

        return obj == null;
      }

      [DebuggerHidden]
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        if (obj is AiModelResolveRequest obj2)
        {
          return this.Equals(obj2, comp);
        }

        return false;
      }

      /// <summary>
      /// Same rule as the comparer overload: equal only when both URLs are ordinally equal, or when
      /// both sides are null.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelResolveRequest obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return string.Equals(this.urlText, obj.urlText);
          }

          return false;
        }

        return obj == null;
      }

      [DebuggerHidden]
      public sealed override bool Equals(object obj)
      {
        if (obj is AiModelResolveRequest obj2)
        {
          return this.Equals(obj2);
        }

        return false;
      }
    }

    /// <summary>
    /// Five-field resolve result. repository, revision and license are F# options that are None
    /// when absent, sourceUrl is a plain string, and choices holds the AiModelChoice entries on
    /// offer.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class AiModelResolveResponse : IEquatable<AiModelResolveResponse>, System.Collections.IStructuralEquatable, IComparable<AiModelResolveResponse>, IComparable, System.Collections.IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> repositoryValue;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> repository
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.repositoryValue;
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> revisionValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<string> revision
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.revisionValue;
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> licenseValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<string> license
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.licenseValue;
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string sourceUrlValue;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public string sourceUrl
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.sourceUrlValue;
        }
      }

      /// <summary>
      /// The array reference is stored exactly as passed to the constructor. Later writes to that
      /// array by the caller therefore show up in this record's equality and hash.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiModelChoice[] choicesValue;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public AiModelChoice[] choices
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.choicesValue;
        }
      }

      /// <summary>
      /// Stores all five arguments without validation, so null strings, null arrays and null option
      /// values are all accepted.
      /// </summary>
      [DebuggerHidden]
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiModelResolveResponse))]
      public AiModelResolveResponse(FSharpOption<string> repository, FSharpOption<string> revision, FSharpOption<string> license, string sourceUrl, AiModelChoice[] choices)
      {
        this.repositoryValue = repository;
        this.revisionValue = revision;
        this.licenseValue = license;
        this.sourceUrlValue = sourceUrl;
        this.choicesValue = choices;
      }

      [DebuggerHidden]
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiModelResolveResponse, string>>(new PrintfFormat<FSharpFunc<AiModelResolveResponse, string>, Unit, string, string, AiModelResolveResponse>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Field ordering is left to CompareModelResolveResponse; this wrapper only handles nulls,
      /// placing a non-null response after a null one.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(AiModelResolveResponse obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            return ServerTypes.CompareModelResolveResponse(this, obj, null);
          }

          return 1;
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      [DebuggerHidden]
      public int CompareTo(object obj)
      {
        return this.CompareTo((AiModelResolveResponse)obj);
      }

      /// <summary>
      /// Same null handling as the typed overload. comp is forwarded to
      /// CompareModelResolveResponseWith so the nested options and arrays are compared with it.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        AiModelResolveResponse o = (AiModelResolveResponse)obj;
        if (this != null)
        {
          if ((AiModelResolveResponse)obj != null)
          {
            return ServerTypes.CompareModelResolveResponseWith(comp, this, o, null);
          }

          return 1;
        }

        if ((AiModelResolveResponse)obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// Each step computes num = -1640531527 + fieldHash + (num &lt;&lt; 6) + (num &gt;&gt; 2),
      /// folding choices first and repository last. For example, the first step starts from num =
      /// 0, so it yields -1640531527 plus the choices hash. Arrays and options are hashed
      /// structurally through comp, so equal elements give equal hashes.
      /// </summary>
      [DebuggerHidden]
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<AiModelChoice[]>(comp, choices) + ((num << 6) + (num >> 2));
          string obj = sourceUrl;
          // sourceUrl uses string.GetHashCode directly rather than comp, which matches the ordinal
          // comparison of this field in Equals; a null URL contributes 0.
          num = -1640531527 + ((num << 6) + (num >> 2)) + ((obj != null) ? obj.GetHashCode() : 0);
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, license) + ((num << 6) + (num >> 2));
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, revision) + ((num << 6) + (num >> 2));
          return -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, repository) + ((num << 6) + (num >> 2));
        }

        return 0;
      }

      [DebuggerHidden]
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Fields are checked in declaration order and the check stops at the first mismatch. comp
      /// governs the three options and the element-by-element comparison of choices, while
      /// sourceUrl is always compared ordinally.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelResolveResponse obj, System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, repository, obj.repository))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, revision, obj.revision))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, license, obj.license))
                {
                  if (string.Equals(sourceUrl, obj.sourceUrl))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<AiModelChoice[]>(comp, choices, obj.choices);
                  }

                  return false;
                }

                return false;
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      [DebuggerHidden]
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        if (obj is AiModelResolveResponse obj2)
        {
          return this.Equals(obj2, comp);
        }

        return false;
      }

      /// <summary>
      /// ER equality compares arrays element by element and treats None as equal to None. F# ER
      /// semantics also treat NaN as equal to itself anywhere inside the nested values.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelResolveResponse obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(repository, obj.repository))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(revision, obj.revision))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(license, obj.license))
                {
                  if (string.Equals(sourceUrl, obj.sourceUrl))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<AiModelChoice[]>(choices, obj.choices);
                  }

                  return false;
                }

                return false;
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      [DebuggerHidden]
      public sealed override bool Equals(object obj)
      {
        if (obj is AiModelResolveResponse obj2)
        {
          return this.Equals(obj2);
        }

        return false;
      }
    }

    /// <summary>
    /// Availability of backends on one hardware target, identified by a kind string and a numeric
    /// index.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class AiModelTargetAvailability : IEquatable<AiModelTargetAvailability>, System.Collections.IStructuralEquatable, IComparable<AiModelTargetAvailability>, IComparable, System.Collections.IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string hardwareKindValue;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public string hardwareKind
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.hardwareKindValue;
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal int hardwareIndexValue;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public int hardwareIndex
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.hardwareIndexValue;
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiModelBackendAvailability[] backendsValue;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public AiModelBackendAvailability[] backends
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.backendsValue;
        }
      }

      [DebuggerHidden]
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiModelTargetAvailability))]
      public AiModelTargetAvailability(string hardwareKind, int hardwareIndex, AiModelBackendAvailability[] backends)
      {
        this.hardwareKindValue = hardwareKind;
        this.hardwareIndexValue = hardwareIndex;
        this.backendsValue = backends;
      }

      [DebuggerHidden]
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AiModelTargetAvailability, string>>(new PrintfFormat<FSharpFunc<AiModelTargetAvailability, string>, Unit, string, string, AiModelTargetAvailability>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Lexicographic ordering: ordinal hardwareKind first, then hardwareIndex, then the backends
      /// array. Any nonzero result from the kind comparison is returned as-is, magnitude included.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(AiModelTargetAvailability obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num = string.CompareOrdinal(this.hardwareKindValue, obj.hardwareKindValue);
            if (num < 0)
            {
              return num;
            }

            if (num > 0)
            {
              return num;
            }

            // The difference of two booleans-as-ints gives exactly -1, 0 or 1 and cannot overflow
            // the way a plain subtraction of indexes could. For example, 3 against 7 gives 0 - 1 =
            // -1, and 7 against 3 gives 1 - 0 = 1.
            int num2 = ((this.hardwareIndexValue > obj.hardwareIndexValue) ? 1 : 0) - ((this.hardwareIndexValue < obj.hardwareIndexValue) ? 1 : 0);
            if (num2 < 0)
            {
              return num2;
            }

            if (num2 > 0)
            {
              return num2;
            }

            // The typed overload always uses F#'s GenericComparer for backends. Only the IComparer
            // overload below passes a caller's comparer into the array.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<AiModelBackendAvailability[]>(LanguagePrimitives.GenericComparer, backends, obj.backends);
          }

          return 1;
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      [DebuggerHidden]
      public int CompareTo(object obj)
      {
        return this.CompareTo((AiModelTargetAvailability)obj);
      }

      /// <summary>
      /// Same three-step ordering as the typed overload, except that the supplied comp is used for
      /// the backends array.
      /// </summary>
      [DebuggerHidden]
      public int CompareTo(object obj, System.Collections.IComparer comp)
      {
        AiModelTargetAvailability aiModelTargetAvailability = (AiModelTargetAvailability)obj;
        if (this != null)
        {
          if ((AiModelTargetAvailability)obj != null)
          {
            int num = string.CompareOrdinal(this.hardwareKindValue, aiModelTargetAvailability.hardwareKindValue);
            if (num < 0)
            {
              return num;
            }

            if (num > 0)
            {
              return num;
            }

            int num2 = ((this.hardwareIndexValue > aiModelTargetAvailability.hardwareIndexValue) ? 1 : 0) - ((this.hardwareIndexValue < aiModelTargetAvailability.hardwareIndexValue) ? 1 : 0);
            if (num2 < 0)
            {
              return num2;
            }

            if (num2 > 0)
            {
              return num2;
            }

            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<AiModelBackendAvailability[]>(comp, backends, aiModelTargetAvailability.backends);
          }

          return 1;
        }

        if ((AiModelTargetAvailability)obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// Hashing folds backends first, then the raw index, then the kind. For instance, with an
      /// empty-hash backends value h, the second step is -1640531527 + hardwareIndex + (h &lt;&lt;
      /// 6) + (h &gt;&gt; 2).
      /// </summary>
      [DebuggerHidden]
      public int GetHashCode(System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          num = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<AiModelBackendAvailability[]>(comp, backends) + ((num << 6) + (num >> 2));
          num = -1640531527 + hardwareIndex + ((num << 6) + (num >> 2));
          string obj = hardwareKind;
          return -1640531527 + ((num << 6) + (num >> 2)) + ((obj != null) ? obj.GetHashCode() : 0);
        }

        return 0;
      }

      [DebuggerHidden]
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Checks kind ordinally, then index, then backends with comp, returning false at the first
      /// difference, in the same order as the comparison.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelTargetAvailability obj, System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(hardwareKind, obj.hardwareKind))
            {
              if (hardwareIndex == obj.hardwareIndex)
              {
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<AiModelBackendAvailability[]>(comp, backends, obj.backends);
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      [DebuggerHidden]
      public bool Equals(object obj, System.Collections.IEqualityComparer comp)
      {
        if (obj is AiModelTargetAvailability obj2)
        {
          return this.Equals(obj2, comp);
        }

        return false;
      }

      /// <summary>
      /// Same field order as the comparer overload, but backends use F# ER equality instead of a
      /// caller's comparer.
      /// </summary>
      [DebuggerHidden]
      public bool Equals(AiModelTargetAvailability obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(hardwareKind, obj.hardwareKind))
            {
              if (hardwareIndex == obj.hardwareIndex)
              {
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<AiModelBackendAvailability[]>(backends, obj.backends);
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      [DebuggerHidden]
      public sealed override bool Equals(object obj)
      {
        if (obj is AiModelTargetAvailability obj2)
        {
          return this.Equals(obj2);
        }

        return false;
      }
    }

    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed partial class AiOptionsResponse : IEquatable<AiOptionsResponse>, System.Collections.IStructuralEquatable, IComparable<AiOptionsResponse>, IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Target descriptions stored by reference from the constructor's targets argument and
      /// returned as-is by targets.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiTargetInfo[] targetInfos;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public AiTargetInfo[] targets
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.targetInfos;
        }
      }

      /// <summary>
      /// Model descriptions stored by reference from the constructor's models argument and returned
      /// as-is by models.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiModelInfo[] modelInfos;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public AiModelInfo[] models
      {
        [DebuggerNonUserCode]
        [DebuggerHidden]
        get
        {
          return this.modelInfos;
        }
      }

      /// <summary>
      /// Holds the constructor's defaultSelections argument. The parameter and the field have
      /// different names, so search for both when tracing where default selections come from.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AiCellSelectionEntry[] cellSelectionList;

      /// <summary>
      /// Assigns the three arrays without copying or null checks, so the caller's arrays become
      /// this response's state.
      /// </summary>
      [DebuggerHidden]
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AiOptionsResponse))]
      public AiOptionsResponse(AiTargetInfo[] targets, AiModelInfo[] models, AiCellSelectionEntry[] defaultSelections)
      {
        this.targetInfos = targets;
        this.modelInfos = models;
        this.cellSelectionList = defaultSelections;
      }
    }
  }
}
