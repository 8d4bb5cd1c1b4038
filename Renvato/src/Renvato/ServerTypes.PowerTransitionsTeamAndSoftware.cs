/*
 * Defines immutable request and response records for power-transition refreshes, team selection
 * and software refreshes. Each record gets structural equality, ordering, hashing and printf-style
 * text from FSharp.Core helpers. Each record stores its values in internal fields that only its
 * constructor sets, and exposes them through lowercase read-only properties tagged with their
 * field index. Equality checks fields in declaration order and stops at the first mismatch, while
 * hashing folds the fields in reverse order into one int. The object-typed Equals and
 * CompareTo(object) overloads type-test or cast and then route to the strongly typed versions.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ServerTypes
  {
    public sealed partial class PowerTransitionSourceStatus : IEquatable<ServerTypes.PowerTransitionSourceStatus>, IStructuralEquatable, IComparable<ServerTypes.PowerTransitionSourceStatus>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Type-tests first, so a null or foreign argument yields false without a cast exception. A
      /// match is handed to the typed overload that takes the comparer.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is PowerTransitionSourceStatus && Equals((PowerTransitionSourceStatus)obj, comp);
      }

      /// <summary>
      /// Checks Source, Status, ErrorDetail, IsAvailable and Notes in that order and returns false
      /// at the first field that differs. Two null references count as equal, but a null argument
      /// against a non-null instance does not.
      /// </summary>
      public bool Equals(ServerTypes.PowerTransitionSourceStatus? obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Source and Status use ordinal string equality. Two null strings count as equal.
            if (string.Equals(this.Source, obj.Source))
            {
              if (string.Equals(this.Status, obj.Status))
              {
                // ErrorDetail is an option. None on both sides is equal, and two Some values are
                // equal only when their strings match.
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.ErrorDetail, obj.ErrorDetail))
                {
                  // IsAvailable must match before Notes is looked at. Notes arrays are compared
                  // element by element by F# generic equality, so two distinct arrays holding the
                  // same strings in the same order are equal.
                  if (this.IsAvailable == obj.IsAvailable)
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.Notes, obj.Notes);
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
        return obj is null;
      }

      /// <summary>
      /// Returns false for null or any other type instead of throwing, then defers to the typed
      /// Equals above.
      /// </summary>
      public sealed override bool Equals(object? obj)
      {
        return obj is PowerTransitionSourceStatus && this.Equals((PowerTransitionSourceStatus)obj);
      }
    }

    /// <summary>
    /// One-flag record. Instances with the same flag are equal, hash alike and compare as 0.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PowerTransitionsRefreshRequest : IEquatable<ServerTypes.PowerTransitionsRefreshRequest>, IStructuralEquatable, IComparable<ServerTypes.PowerTransitionsRefreshRequest>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Backing field for the force property, hidden from the debugger view; the constructor is
      /// its only writer.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool Force;

      /// <summary>
      /// DynamicDependency keeps this type's fields and properties from being trimmed away, so code
      /// that reaches them by reflection still finds them.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServerTypes.PowerTransitionsRefreshRequest))]
      public PowerTransitionsRefreshRequest(bool force)
      {
        this.Force = force;
      }

      /// <summary>
      /// Field index 0 marks this as the record's first field for FSharp.Core reflection.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool force => this.Force;

      /// <summary>
      /// Formats the record through F# printf using a format string fetched by a numeric key. The
      /// four ToString methods in this file all pass that same key.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.PowerTransitionsRefreshRequest, string>>(new PrintfFormat<FSharpFunc<ServerTypes.PowerTransitionsRefreshRequest, string>, Unit, string, string, ServerTypes.PowerTransitionsRefreshRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Orders false before true by mapping the flag to 0 or 1 and subtracting. For example, true
      /// against false gives 1 - 0 = 1 and false against true gives 0 - 1 = -1. A non-null instance
      /// sorts after null, and two nulls tie at 0.
      /// </summary>
      public int CompareTo(ServerTypes.PowerTransitionsRefreshRequest? obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num1 = this.Force ? 1 : 0;
            int num2 = obj.Force ? 1 : 0;
            return num1 - num2;
          }
          return 1;
        }
        return obj is null ? 0 : -1;
      }

      /// <summary>
      /// Casts without a type test, so an argument of another type throws InvalidCastException
      /// rather than returning an order.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((PowerTransitionsRefreshRequest)obj);

      /// <summary>
      /// Gives the same ordering as the typed CompareTo. The comparer is not consulted, because the
      /// only field is a bool.
      /// </summary>
      public int CompareTo(object? obj, IComparer comp)
      {
        ServerTypes.PowerTransitionsRefreshRequest refreshRequest = (ServerTypes.PowerTransitionsRefreshRequest) obj;
        if (this != null)
        {
          if ((ServerTypes.PowerTransitionsRefreshRequest) obj != null)
          {
            int num1 = this.Force ? 1 : 0;
            int num2 = refreshRequest.Force ? 1 : 0;
            return num1 - num2;
          }
          return 1;
        }
        return (ServerTypes.PowerTransitionsRefreshRequest) obj is null ? 0 : -1;
      }

      /// <summary>
      /// The accumulator num starts at 0, so its shifts add nothing and the hash is the constant
      /// plus the flag. False hashes to -1640531527 and true to -1640531526.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          return -1640531527 + ((this.Force ? 1 : 0) + (num << 6) + (num >> 2));
        }
        return 0;
      }

      /// <summary>
      /// Uses F#'s generic equality comparer, so the hash agrees with the structural Equals.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// The comparer is unused; equality comes down to the single flag.
      /// </summary>
      public bool Equals(ServerTypes.PowerTransitionsRefreshRequest? obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
            return this.Force == obj.Force;
          return false;
        }
        return obj is null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is PowerTransitionsRefreshRequest && this.Equals((PowerTransitionsRefreshRequest) obj, comp);
      }

      public bool Equals(ServerTypes.PowerTransitionsRefreshRequest? obj)
      {
        if (this != null)
        {
          if (obj != null)
            return this.Force == obj.Force;
          return false;
        }
        return obj is null;
      }

      public sealed override bool Equals(object? obj)
      {
        return obj is PowerTransitionsRefreshRequest && this.Equals((PowerTransitionsRefreshRequest) obj);
      }
    }

    /// <summary>
    /// Six-field record. Equality and hashing cover every field, while ordering compares rows here
    /// and passes ties to a ServerTypes helper.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PowerTransitionsResponse : IEquatable<ServerTypes.PowerTransitionsResponse>, IStructuralEquatable, IComparable<ServerTypes.PowerTransitionsResponse>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The constructor stores arrays by reference, so changing a caller's array afterwards
      /// changes this record's equality and hash too.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ApiTypes.PowerTransition[] RowItems;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ServerTypes.PowerTransitionSourceStatus[] SourceItems;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool IsStale;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool IsPartial;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal string[] WarningItems;
      /// <summary>
      /// None when no analysis result is attached.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<ServerTypes.PowerTransitionAnalysisResult> AnalysisValue;

      /// <summary>
      /// Assigns each argument straight to its field with no validation or copying.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServerTypes.PowerTransitionsResponse))]
      public PowerTransitionsResponse(
        ApiTypes.PowerTransition[] rows,
        ServerTypes.PowerTransitionSourceStatus[] sources,
        bool stale,
        bool @partial,
        string[] warnings,
        FSharpOption<ServerTypes.PowerTransitionAnalysisResult> analysis)
      {
        this.RowItems = rows;
        this.SourceItems = sources;
        this.IsStale = stale;
        this.IsPartial = @partial;
        this.WarningItems = warnings;
        this.AnalysisValue = analysis;
      }

      /// <summary>
      /// Field indexes 0 to 5 fix the record's field order for F# reflection and printing.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public ApiTypes.PowerTransition[] rows => this.RowItems;

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public ServerTypes.PowerTransitionSourceStatus[] sources => this.SourceItems;

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public bool stale => this.IsStale;

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public bool @partial => this.IsPartial;

      [CompilationMapping(SourceConstructFlags.Field, 4)]
      public string[] warnings => this.WarningItems;

      [CompilationMapping(SourceConstructFlags.Field, 5)]
      public FSharpOption<ServerTypes.PowerTransitionAnalysisResult> analysis => this.AnalysisValue;

      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.PowerTransitionsResponse, string>>(new PrintfFormat<FSharpFunc<ServerTypes.PowerTransitionsResponse, string>, Unit, string, string, ServerTypes.PowerTransitionsResponse>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Compares RowItems first with F#'s generic comparer, which orders arrays structurally
      /// rather than by reference. A nonzero result is returned as is. Only when the rows tie are
      /// the remaining fields left to ComparePowerTransitionsResponses, called with a null third
      /// argument.
      /// </summary>
      public int CompareTo(ServerTypes.PowerTransitionsResponse? obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ApiTypes.PowerTransition[]>(LanguagePrimitives.GenericComparer, this.RowItems, obj.RowItems);
            // Both branches return num unchanged; together they single out the tie case, which
            // falls through to the helper.
            if (num < 0)
              return num;
            if (num > 0)
              return num;
            return ServerTypes.ComparePowerTransitionsResponses(this, obj, null);
          }
          return 1;
        }
        return obj is null ? 0 : -1;
      }

      /// <summary>
      /// Casts without a type test, so a foreign argument throws InvalidCastException.
      /// </summary>
      public int CompareTo(object obj)
      {
        return this.CompareTo((PowerTransitionsResponse) obj);
      }

      /// <summary>
      /// Has the same shape as the typed CompareTo, but passes the caller's comparer both to the
      /// row comparison and to ComparePowerTransitionsResponsesWithComparer.
      /// </summary>
      public int CompareTo(object? obj, IComparer comp)
      {
        ServerTypes.PowerTransitionsResponse transitionsResponse = (ServerTypes.PowerTransitionsResponse) obj;
        if (this != null)
        {
          if ((ServerTypes.PowerTransitionsResponse) obj != null)
          {
            int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ApiTypes.PowerTransition[]>(comp, this.RowItems, transitionsResponse.RowItems);
            if (num1 < 0)
              return num1;
            if (num1 > 0)
              return num1;
            return ServerTypes.ComparePowerTransitionsResponsesWithComparer(comp, this, transitionsResponse, null);
          }
          return 1;
        }
        return (ServerTypes.PowerTransitionsResponse) obj is null ? 0 : -1;
      }

      /// <summary>
      /// Folds the fields in reverse declaration order, analysis first and rows last. Each step
      /// computes C + (h + (acc &lt;&lt; 6) + (acc &gt;&gt; 2)), with C = -1640531527 and acc the
      /// previous result. For the first step acc is 0, so num1 is just C + hc1. Swapping two fields
      /// therefore usually changes the hash.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          int hc1 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<ServerTypes.PowerTransitionAnalysisResult>>(comp, this.AnalysisValue);
          int num1 = -1640531527 + (hc1 + (num << 6) + (num >> 2));
          int hc2 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, this.WarningItems);
          int num2 = -1640531527 + (hc2 + (num1 << 6) + (num1 >> 2));
          // Partial and stale contribute 0 or 1 as their h value before mixing.
          int num3 = -1640531527 + ((this.IsPartial ? 1 : 0) + (num2 << 6) + (num2 >> 2));
          int num4 = -1640531527 + ((this.IsStale ? 1 : 0) + (num3 << 6) + (num3 >> 2));
          int hc3 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ServerTypes.PowerTransitionSourceStatus[]>(comp, this.SourceItems);
          int num5 = -1640531527 + (hc3 + (num4 << 6) + (num4 >> 2));
          int hc4 = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ApiTypes.PowerTransition[]>(comp, this.RowItems);
          return -1640531527 + (hc4 + (num5 << 6) + (num5 >> 2));
        }
        return 0;
      }

      /// <summary>
      /// Uses F#'s generic equality comparer, so nested arrays and the option are hashed by
      /// content.
      /// </summary>
      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Checks rows, sources, stale, partial, warnings and analysis in that order and returns
      /// false at the first mismatch. The caller's comparer decides equality for the array and
      /// option contents.
      /// </summary>
      public bool Equals(ServerTypes.PowerTransitionsResponse? obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ApiTypes.PowerTransition[]>(comp, this.RowItems, obj.RowItems))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ServerTypes.PowerTransitionSourceStatus[]>(comp, this.SourceItems, obj.SourceItems))
              {
                if (this.IsStale == obj.IsStale)
                {
                  if (this.IsPartial == obj.IsPartial)
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, this.WarningItems, obj.WarningItems))
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<ServerTypes.PowerTransitionAnalysisResult>>(comp, this.AnalysisValue, obj.AnalysisValue);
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
          return false;
        }
        return obj is null;
      }

      /// <summary>
      /// A null or foreign argument yields false before any cast.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is PowerTransitionsResponse && this.Equals((PowerTransitionsResponse) obj, comp);
      }

      /// <summary>
      /// Uses the same field order as the comparer overload, but F# generic equality decides nested
      /// values. Arrays therefore match element by element, and None equals only None.
      /// </summary>
      public bool Equals(ServerTypes.PowerTransitionsResponse? obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ApiTypes.PowerTransition[]>(this.RowItems, obj.RowItems))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ServerTypes.PowerTransitionSourceStatus[]>(this.SourceItems, obj.SourceItems))
              {
                if (this.IsStale == obj.IsStale)
                {
                  if (this.IsPartial == obj.IsPartial)
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.WarningItems, obj.WarningItems))
                      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<ServerTypes.PowerTransitionAnalysisResult>>(this.AnalysisValue, obj.AnalysisValue);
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
          return false;
        }
        return obj is null;
      }

      /// <summary>
      /// Returns false for null or another type, then defers to the typed Equals.
      /// </summary>
      public sealed override bool Equals(object? obj)
      {
        return obj is PowerTransitionsResponse && this.Equals((PowerTransitionsResponse) obj);
      }
    }

    /// <summary>
    /// Single-field record holding an optional team identifier. Both None and Some values are valid
    /// states.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SetTeamRequest : IEquatable<ServerTypes.SetTeamRequest>, IStructuralEquatable, IComparable<ServerTypes.SetTeamRequest>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// F# represents None as null, so this field holds null when no team is given.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<string> TeamIdentifier;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServerTypes.SetTeamRequest))]
      public SetTeamRequest(FSharpOption<string> teamId) => this.TeamIdentifier = teamId;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public FSharpOption<string> teamId => this.TeamIdentifier;

      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.SetTeamRequest, string>>(new PrintfFormat<FSharpFunc<ServerTypes.SetTeamRequest, string>, Unit, string, string, ServerTypes.SetTeamRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// F# generic comparison on the option places None before any Some and orders Some values by
      /// their strings. A non-null instance sorts after null.
      /// </summary>
      public int CompareTo(ServerTypes.SetTeamRequest? obj)
      {
        return this != null
          ? (obj != null ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.TeamIdentifier, obj.TeamIdentifier) : 1)
          : (obj is null ? 0 : -1);
      }

      /// <summary>
      /// Casts without a type test, so a foreign argument throws InvalidCastException.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((SetTeamRequest) obj);

      /// <summary>
      /// Gives the same result as the typed CompareTo, but lets the caller's comparer order the
      /// option.
      /// </summary>
      public int CompareTo(object? obj, IComparer comp)
      {
        ServerTypes.SetTeamRequest setTeamRequest = (ServerTypes.SetTeamRequest) obj;
        return this != null
          ? ((ServerTypes.SetTeamRequest) obj != null ? LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.TeamIdentifier, setTeamRequest.TeamIdentifier) : 1)
          : ((ServerTypes.SetTeamRequest) obj is null ? 0 : -1);
      }

      /// <summary>
      /// This is a single-step fold with num at 0, so the hash is C plus the option's hash. None
      /// hashes as 0, giving -1640531527.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.TeamIdentifier) + (num << 6) + (num >> 2));
        }
        return 0;
      }

      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// Lets the caller's comparer judge the option, and returns false when only one side is null.
      /// </summary>
      public bool Equals(ServerTypes.SetTeamRequest? obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.TeamIdentifier, obj.TeamIdentifier);
          return false;
        }
        return obj is null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is SetTeamRequest && this.Equals((SetTeamRequest) obj, comp);
      }

      /// <summary>
      /// Uses F# generic equality, so None equals None and Some values match on their strings.
      /// </summary>
      public bool Equals(ServerTypes.SetTeamRequest? obj)
      {
        if (this != null)
        {
          if (obj != null)
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.TeamIdentifier, obj.TeamIdentifier);
          return false;
        }
        return obj is null;
      }

      /// <summary>
      /// Type-tests before casting, so null or another type gives false.
      /// </summary>
      public sealed override bool Equals(object? obj)
      {
        return obj is SetTeamRequest && this.Equals((SetTeamRequest) obj);
      }
    }

    /// <summary>
    /// One-flag record with the same shape and rules as PowerTransitionsRefreshRequest, keyed on
    /// forceRefresh.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SoftwareRequest : IEquatable<ServerTypes.SoftwareRequest>, IStructuralEquatable, IComparable<ServerTypes.SoftwareRequest>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal bool ForceRefresh;

      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ServerTypes.SoftwareRequest))]
      public SoftwareRequest(bool forceRefresh) => this.ForceRefresh = forceRefresh;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public bool forceRefresh => this.ForceRefresh;

      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ServerTypes.SoftwareRequest, string>>(new PrintfFormat<FSharpFunc<ServerTypes.SoftwareRequest, string>, Unit, string, string, ServerTypes.SoftwareRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }

      /// <summary>
      /// Maps the flag to 0 or 1 and subtracts, so false sorts before true. For example, false
      /// against true gives 0 - 1 = -1.
      /// </summary>
      public int CompareTo(ServerTypes.SoftwareRequest? obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num1 = this.ForceRefresh ? 1 : 0;
            int num2 = obj.ForceRefresh ? 1 : 0;
            return num1 - num2;
          }
          return 1;
        }
        return obj is null ? 0 : -1;
      }

      /// <summary>
      /// Casts without a type test, so an argument of another type throws InvalidCastException.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((SoftwareRequest)obj);

      /// <summary>
      /// The comparer is ignored here as well, since the only field is a bool.
      /// </summary>
      public int CompareTo(object? obj, IComparer comp)
      {
        ServerTypes.SoftwareRequest softwareRequest = (ServerTypes.SoftwareRequest) obj;
        if (this != null)
        {
          if ((ServerTypes.SoftwareRequest) obj != null)
          {
            int num1 = this.ForceRefresh ? 1 : 0;
            int num2 = softwareRequest.ForceRefresh ? 1 : 0;
            return num1 - num2;
          }
          return 1;
        }
        return (ServerTypes.SoftwareRequest) obj is null ? 0 : -1;
      }

      /// <summary>
      /// As in the other one-flag record, false hashes to -1640531527 and true to -1640531526.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          return -1640531527 + ((this.ForceRefresh ? 1 : 0) + (num << 6) + (num >> 2));
        }
        return 0;
      }

      public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// The comparer is unused; the result is the flag comparison alone.
      /// </summary>
      public bool Equals(ServerTypes.SoftwareRequest? obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
            return this.ForceRefresh == obj.ForceRefresh;
          return false;
        }
        return obj is null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        return obj is SoftwareRequest && this.Equals((SoftwareRequest) obj, comp);
      }

      /// <summary>
      /// Two nulls are equal, and null against an instance is not.
      /// </summary>
      public bool Equals(ServerTypes.SoftwareRequest? obj)
      {
        if (this != null)
        {
          if (obj != null)
            return this.ForceRefresh == obj.ForceRefresh;
          return false;
        }
        return obj is null;
      }

      /// <summary>
      /// Returns false for null or another type rather than throwing.
      /// </summary>
      public sealed override bool Equals(object? obj)
      {
        return obj is SoftwareRequest && this.Equals((SoftwareRequest) obj);
      }
    }
  }
}
