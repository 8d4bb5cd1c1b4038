/*
 * Defines small immutable F# record types (IpLookupRequest, LocalizedStrings, LogRequest,
 * MetricsRequest, NetworkIntermediateDns) and supplies the equality and hashing members of
 * InfoResponse. Each record's constructor stores its arguments in internal fields, and read-only
 * properties return them, so a record's fields are never reassigned after construction. Ordering
 * and equality walk the fields from the first declared to the last and stop at the first
 * difference. Hashing folds the fields in the reverse order through a shift-and-add accumulator.
 * Overloads that take an IEqualityComparer or IComparer pass it down to each field, while the
 * others use F#'s generic comparer or its equivalence-relation equality.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato {
  #nullable disable warnings

  public static partial class ServerTypes
  {

      public sealed partial class InfoResponse : IEquatable<InfoResponse>, IStructuralEquatable, IComparable<InfoResponse>, IComparable, IStructuralComparable
      {
          /// <summary>
          /// Hashing is handed entirely to ServerTypes.HashInfoResponse, passing the caller's
          /// comparer and a null third argument. Structural collections that supply their own
          /// comparer therefore reach the same routine as the parameterless overload below.
          /// </summary>
          public int GetHashCode(IEqualityComparer comp)
          {
              if (this is null)
              {
                  return 0;
              }
              else
              {
                  return ServerTypes.HashInfoResponse(comp, this, null);
              }
          }

          public override sealed int GetHashCode()
          {
              // Routes through the comparer overload with
              // LanguagePrimitives.GenericEqualityComparer, so both hash entry points share one
              // computation and cannot drift apart.
              return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
          }

          /// <summary>
          /// The whole field-by-field comparison is delegated to ServerTypes.EqualInfoResponses,
          /// with the supplied comparer forwarded so nested fields are compared under the caller's
          /// rules.
          /// </summary>
          public bool Equals(InfoResponse obj, IEqualityComparer comp)
          {
              if (this is null)
              {
                  return obj is null;
              }
              else
              {
                  return ServerTypes.EqualInfoResponses(this, obj, comp, null);
              }
          }

          /// <summary>
          /// Accepts any object. A null or an object of another type fails the as-cast and yields
          /// false rather than throwing, which is what non-generic structural equality callers
          /// expect.
          /// </summary>
          public bool Equals(object obj, IEqualityComparer comp)
          {
              InfoResponse obj2 = this;
              InfoResponse obj3 = obj as InfoResponse;

              if (obj3 != null)
              {
                  return obj2.Equals(obj3, comp);
              }
              else
              {
                  return false;
              }
          }

          /// <summary>
          /// Checks run in a fixed order and return false at the first mismatch: systemInfo2
          /// through its own Equals, then five arrays with F# equivalence-relation equality. Only
          /// when all six match does EqualInfoResponsesWithoutComparer give the final verdict.
          /// </summary>
          public bool Equals(InfoResponse obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      if (this.systemInfo2.Equals(obj.systemInfo2))
                      {
                          // F# generic equality on arrays compares lengths and then elements one
                          // by one. Two distinct array instances with equal contents therefore
                          // count as equal here, and two null arrays count as equal too.
                          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.applicationTestsValue, obj.applicationTestsValue))
                          {
                              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<AppTestSuiteInfo[]>(this.applicationTestsInfoValue, obj.applicationTestsInfoValue))
                              {
                                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Result[]>(this.results, obj.results))
                                  {
                                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Stress[]>(this.stressResultsValue, obj.stressResultsValue))
                                      {
                                          if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<BatteryTest[]>(this.batteryResultsValue, obj.batteryResultsValue))
                                          {
                                              // Reached only after systemInfo2 and all five arrays
                                              // matched. The result of this call becomes the
                                              // result of Equals.
                                              return ServerTypes.EqualInfoResponsesWithoutComparer(this, obj, null);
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
                  else
                  {
                      return false;
                  }
              }
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// The override used by ordinary .NET collections. A null or a foreign type returns
          /// false, and anything else goes to the typed Equals, so the two agree case by case.
          /// </summary>
          public override sealed bool Equals(object obj)
          {
              InfoResponse obj2 = obj as InfoResponse;

              if (obj2 != null)
              {
                  return this.Equals(obj2);
              }
              else
              {
                  return false;
              }
          }
      }

      /// <summary>
      /// Record with a single string-array field. Equality, ordering and hashing all derive from
      /// the array's contents rather than its identity. The constructor keeps the caller's array
      /// reference as is, so writing into that array later changes this record's equality and hash
      /// results.
      /// </summary>
      [Serializable]
      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
      public sealed class IpLookupRequest : IEquatable<IpLookupRequest>, IStructuralEquatable, IComparable<IpLookupRequest>, IComparable, IStructuralComparable
      {
          /// <summary>
          /// Backing store for the ips property. It is hidden from the debugger view so that only
          /// the property shows.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal string[] amoh;

          /// <summary>
          /// DynamicDependency keeps this type's public and non-public fields and properties from
          /// being removed by IL trimming. Reflection-based printing and serialization of the
          /// record depend on them.
          /// </summary>
          [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(IpLookupRequest))]
          public IpLookupRequest(string[] ips)
          {
              this.amoh = ips;
          }

          /// <summary>
          /// CompilationMapping with Field index 0 marks this property as the record's first field,
          /// which F# reflection uses to order record fields.
          /// </summary>
          [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
          public string[] ips
          {
              [global::System.Diagnostics.DebuggerNonUserCode]
              get
              {
                  return this.amoh;
              }
          }

          public override string ToString()
          {
              // Builds an F# printf format from the string that ResourceDecoder.LookupString
              // returns for this key, then applies it to the record. Every record in this file
              // passes the same key, so they all share one format.
              return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<IpLookupRequest, string>>(new PrintfFormat<FSharpFunc<IpLookupRequest, string>, Unit, string, string, IpLookupRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
          }

          /// <summary>
          /// Null sorts first: a non-null record compares greater than null (1), and two nulls
          /// compare equal (0). Otherwise the result is F# generic comparison of the two arrays.
          /// </summary>
          public int CompareTo(IpLookupRequest obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(LanguagePrimitives.GenericComparer, this.amoh, obj.amoh);
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if (obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          /// <summary>
          /// Uses a direct cast, so an argument of another type throws InvalidCastException. A null
          /// argument passes the cast and then compares as 1 in the typed overload.
          /// </summary>
          public int CompareTo(object obj)
          {
              return this.CompareTo((IpLookupRequest)obj);
          }

          /// <summary>
          /// Same null ordering as the typed CompareTo, but array elements are compared with the
          /// supplied IComparer instead of the F# generic comparer.
          /// </summary>
          public int CompareTo(object obj, IComparer comp)
          {
              // Cast once here for field access. The checks below re-cast obj only to test it for
              // null, and a wrong type has already thrown on this line.
              IpLookupRequest x = (IpLookupRequest)obj;

              if (this is not null)
              {
                  if ((IpLookupRequest)obj is not null)
                  {
                      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string[]>(comp, this.amoh, x.amoh);
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if ((IpLookupRequest)obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          /// <summary>
          /// Starts an accumulator at 0 and folds each field hash in with num = -1640531527 +
          /// (fieldHash + ((num &lt;&lt; 6) + (num &gt;&gt; 2))). With one field and num at 0, both
          /// shift terms are 0.
          /// </summary>
          public int GetHashCode(IEqualityComparer comp)
          {
              if (this is not null)
              {
                  int num = 0;
                  // Worked example: if the array hashes to h, the result is -1640531527 + h.
                  // Integer arithmetic is unchecked by default, so a sum that overflows wraps
                  // around instead of throwing.
                  num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, this.amoh) + ((num << 6) + (num >> 2)));
                  return num;
              }
              else
              {
                  return 0;
              }
          }

          public override sealed int GetHashCode()
          {
              // The default hash uses F#'s generic equality comparer, matching how the
              // parameterless Equals treats the array contents.
              return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
          }

          public bool Equals(IpLookupRequest obj, IEqualityComparer comp)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      // Element equality is decided by the caller's comparer, which is how
                      // structural collections impose their own rules on nested values.
                      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, this.amoh, obj.amoh);
                  }
                  else
                  {
                      return false;
                  }
              }
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// Returns false for null or a non-IpLookupRequest argument instead of throwing, unlike
          /// CompareTo(object), which casts directly.
          /// </summary>
          public bool Equals(object obj, IEqualityComparer comp)
          {
              IpLookupRequest obj2 = obj as IpLookupRequest;

              if (obj2 != null)
              {
                  return this.Equals(obj2, comp);
              }
              else
              {
                  return false;
              }
          }

          public bool Equals(IpLookupRequest obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      // Uses F# equivalence-relation equality on the arrays, the same notion the
                      // default GetHashCode is paired with.
                      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.amoh, obj.amoh);
                  }
                  else
                  {
                      return false;
                  }
              }
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// Type-tests with as and forwards to the typed Equals, so the override and
          /// IEquatable&lt;IpLookupRequest&gt; give the same answer.
          /// </summary>
          public override sealed bool Equals(object obj)
          {
              IpLookupRequest obj2 = obj as IpLookupRequest;

              if (obj2 != null)
              {
                  return this.Equals(obj2);
              }
              else
              {
                  return false;
              }
          }
      }

      /// <summary>
      /// Record of two optional strings, display_name and description. F# represents None as null
      /// inside FSharpOption, and generic comparison sorts None before any Some value.
      /// </summary>
      [Serializable]
      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
      public sealed class LocalizedStrings : IEquatable<LocalizedStrings>, IStructuralEquatable, IComparable<LocalizedStrings>, IComparable, IStructuralComparable
      {
          /// <summary>
          /// Backing store for display_name. It is field 0, so it is compared first and hashed
          /// last.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal FSharpOption<string> amoi;

          /// <summary>
          /// Backing store for description. It is field 1, so it only breaks ties in ordering and
          /// is hashed first.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal FSharpOption<string> amoj;

          [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LocalizedStrings))]
          public LocalizedStrings(FSharpOption<string> display_name, FSharpOption<string> description)
          {
              // Both options are stored exactly as passed. A None argument arrives as a null
              // reference, and the equality and comparison helpers handle that null.
              this.amoi = display_name;
              this.amoj = description;
          }

          [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
          public FSharpOption<string> display_name
          {
              [global::System.Diagnostics.DebuggerNonUserCode]
              get
              {
                  return this.amoi;
              }
          }

          [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 1)]
          public FSharpOption<string> description
          {
              [global::System.Diagnostics.DebuggerNonUserCode]
              get
              {
                  return this.amoj;
              }
          }

          public override string ToString()
          {
              return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LocalizedStrings, string>>(new PrintfFormat<FSharpFunc<LocalizedStrings, string>, Unit, string, string, LocalizedStrings>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
          }

          /// <summary>
          /// Lexicographic order: display_name decides, and description is compared only when the
          /// display names tie. For example, (Some "a", None) against (Some "a", Some "b") ties on
          /// the first field, then returns a negative value because None sorts before Some.
          /// </summary>
          public int CompareTo(LocalizedStrings obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.amoi, obj.amoi);

                      // Any nonzero result from the first field is returned unchanged, whatever
                      // its size, so callers should test only the sign.
                      if (num < 0)
                      {
                          return num;
                      }
                      else if (num > 0)
                      {
                          return num;
                      }
                      else
                      {
                          // Reached only when display_name compared equal, so description alone
                          // settles the order.
                          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.amoj, obj.amoj);
                      }
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if (obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          public int CompareTo(object obj)
          {
              return this.CompareTo((LocalizedStrings)obj);
          }

          /// <summary>
          /// Same lexicographic order as the typed overload, with the supplied comparer applied to
          /// both optional strings.
          /// </summary>
          public int CompareTo(object obj, IComparer comp)
          {
              LocalizedStrings objTyped = (LocalizedStrings)obj;

              if (this is not null)
              {
                  if ((LocalizedStrings)obj is not null)
                  {
                      // The comparer is forwarded to each option comparison, so the strings inside
                      // Some values are ordered by the caller's rules.
                      int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.amoi, objTyped.amoi);

                      if (num < 0)
                      {
                          return num;
                      }
                      else if (num > 0)
                      {
                          return num;
                      }
                      else
                      {
                          return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.amoj, objTyped.amoj);
                      }
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if ((LocalizedStrings)obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          /// <summary>
          /// Folds description first and display_name second. The second step shifts the
          /// accumulated value before adding its own hash, so swapping the two strings generally
          /// changes the result.
          /// </summary>
          public int GetHashCode(IEqualityComparer comp)
          {
              if (this is not null)
              {
                  int num = 0;
                  // After this step num = -1640531527 + hash(description), because the starting
                  // accumulator is 0 and its shifts contribute nothing.
                  num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.amoj) + ((num << 6) + (num >> 2)));
                  // This step mixes the previous value through (num << 6) + (num >> 2) and then
                  // adds display_name's hash. The right shift is arithmetic, so a negative
                  // accumulator keeps its sign bits.
                  num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.amoi) + ((num << 6) + (num >> 2)));
                  return num;
              }
              else
              {
                  return 0;
              }
          }

          public override sealed int GetHashCode()
          {
              return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
          }

          /// <summary>
          /// Requires both options to be equal under the caller's comparer and checks display_name
          /// before description. Two None values compare equal.
          /// </summary>
          public bool Equals(LocalizedStrings obj, IEqualityComparer comp)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.amoi, obj.amoi))
                      {
                          return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.amoj, obj.amoj);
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
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// A null or non-LocalizedStrings argument yields false without throwing.
          /// </summary>
          public bool Equals(object obj, IEqualityComparer comp)
          {
              LocalizedStrings obj2 = obj as LocalizedStrings;

              if (obj2 != null)
              {
                  return this.Equals(obj2, comp);
              }
              else
              {
                  return false;
              }
          }

          /// <summary>
          /// F# equivalence-relation equality is applied to each option, with display_name first
          /// and description only if that matched.
          /// </summary>
          public bool Equals(LocalizedStrings obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.amoi, obj.amoi))
                      {
                          return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.amoj, obj.amoj);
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
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// Forwards matching instances to the typed Equals and returns false for anything else.
          /// </summary>
          public override sealed bool Equals(object obj)
          {
              LocalizedStrings obj2 = obj as LocalizedStrings;

              if (obj2 != null)
              {
                  return this.Equals(obj2);
              }
              else
              {
                  return false;
              }
          }
      }

      /// <summary>
      /// Record pairing a SensorLogResolution enum value with an integer day count. Both fields are
      /// value types, so comparisons and equality here work on them directly instead of through
      /// generic helpers.
      /// </summary>
      [Serializable]
      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
      public sealed class LogRequest : IEquatable<LogRequest>, IStructuralEquatable, IComparable<LogRequest>, IComparable, IStructuralComparable
      {
          /// <summary>
          /// Backing store for resolution. It is field 0 and is compared first.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal SensorLogResolution amok;

          /// <summary>
          /// Backing store for days. It is field 1 and only breaks ties on resolution.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal int amol;

          [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LogRequest))]
          public LogRequest(SensorLogResolution resolution, int days)
          {
              // Both values are stored as passed, with no range check. Zero or negative day counts
              // are therefore kept as given.
              this.amok = resolution;
              this.amol = days;
          }

          [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
          public SensorLogResolution resolution
          {
              [global::System.Diagnostics.DebuggerNonUserCode]
              get
              {
                  return this.amok;
              }
          }

          [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 1)]
          public int days
          {
              [global::System.Diagnostics.DebuggerNonUserCode]
              get
              {
                  return this.amol;
              }
          }

          public override string ToString()
          {
              return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogRequest, string>>(new PrintfFormat<FSharpFunc<LogRequest, string>, Unit, string, string, LogRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
          }

          /// <summary>
          /// Orders by resolution and then by days, with a null record sorting before any non-null
          /// one.
          /// </summary>
          public int CompareTo(LogRequest obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      int num;
                      SensorLogResolution x = this.amok;
                      SensorLogResolution y = obj.amok;
                      // (x > y ? 1 : 0) - (x < y ? 1 : 0) yields exactly -1, 0 or 1 without
                      // subtracting the values themselves, so it cannot overflow. Enum values
                      // compare by their underlying integers.
                      num = (x > y ? 1 : 0) - (x < y ? 1 : 0);

                      if (num < 0)
                      {
                          return num;
                      }
                      else if (num > 0)
                      {
                          return num;
                      }
                      else
                      {
                          // Tie on resolution, so days decides. Example: 3 against 7 gives 0 - 1 =
                          // -1, and 7 against 7 gives 0.
                          int num2 = this.amol;
                          int num3 = obj.amol;
                          return (num2 > num3 ? 1 : 0) - (num2 < num3 ? 1 : 0);
                      }
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if (obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          public int CompareTo(object obj)
          {
              return this.CompareTo((LogRequest)obj);
          }

          public int CompareTo(object obj, IComparer comp)
          {
              // A non-LogRequest argument throws InvalidCastException on this cast. A null
              // argument passes and compares as 1.
              LogRequest objTyped = (LogRequest)obj;

              if (this is not null)
              {
                  if ((LogRequest)obj is not null)
                  {
                      int num;
                      SensorLogResolution x = this.amok;
                      SensorLogResolution y = objTyped.amok;
                      // Both fields are primitive, so the supplied comparer plays no part in this
                      // ordering; the result matches the typed CompareTo.
                      num = (x > y ? 1 : 0) - (x < y ? 1 : 0);

                      if (num < 0)
                      {
                          return num;
                      }
                      else if (num > 0)
                      {
                          return num;
                      }
                      else
                      {
                          int num2 = this.amol;
                          int num3 = objTyped.amol;
                          return (num2 > num3 ? 1 : 0) - (num2 < num3 ? 1 : 0);
                      }
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if ((LogRequest)obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          /// <summary>
          /// Folds days first and then resolution, cast to its underlying int. Example: days 7
          /// gives num = -1640531527 + 7 = -1640531520 after the first step. The second step mixes
          /// that value through the shifts before adding the resolution's integer value.
          /// </summary>
          public int GetHashCode(IEqualityComparer comp)
          {
              if (this is not null)
              {
                  int num = 0;
                  num = -1640531527 + (this.amol + ((num << 6) + (num >> 2)));
                  // Casting the enum to int makes its hash contribution its numeric value, so two
                  // resolutions with the same underlying value hash alike.
                  num = -1640531527 + ((int)this.amok + ((num << 6) + (num >> 2)));
                  return num;
              }
              else
              {
                  return 0;
              }
          }

          public override sealed int GetHashCode()
          {
              return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
          }

          public bool Equals(LogRequest obj, IEqualityComparer comp)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      // Both fields are primitive, so they are compared with == directly. The
                      // record is equal only when resolution and days both match.
                      if (this.amok == obj.amok)
                      {
                          return this.amol == obj.amol;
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
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// A null or non-LogRequest argument yields false rather than throwing.
          /// </summary>
          public bool Equals(object obj, IEqualityComparer comp)
          {
              LogRequest obj2 = this;
              LogRequest obj3 = obj as LogRequest;

              if (obj3 != null)
              {
                  return obj2.Equals(obj3, comp);
              }
              else
              {
                  return false;
              }
          }

          /// <summary>
          /// Same field checks as the comparer overload, so the two equality paths always agree for
          /// this record.
          /// </summary>
          public bool Equals(LogRequest obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      if (this.amok == obj.amok)
                      {
                          return this.amol == obj.amol;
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
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// Forwards matching instances to the typed Equals and rejects anything else with false.
          /// </summary>
          public override sealed bool Equals(object obj)
          {
              LogRequest obj2 = obj as LogRequest;

              if (obj2 != null)
              {
                  return this.Equals(obj2);
              }
              else
              {
                  return false;
              }
          }
      }

      /// <summary>
      /// Record holding a single integer, timeSpanSeconds. Ordering, equality and hashing all
      /// reduce to that one int value.
      /// </summary>
      [Serializable]
      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
      public sealed class MetricsRequest : IEquatable<MetricsRequest>, IStructuralEquatable, IComparable<MetricsRequest>, IComparable, IStructuralComparable
      {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal int amom;

          [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(MetricsRequest))]
          public MetricsRequest(int timeSpanSeconds)
          {
              // Stored as passed, so zero or negative spans are kept without validation.
              this.amom = timeSpanSeconds;
          }

          [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
          public int timeSpanSeconds
          {
              [global::System.Diagnostics.DebuggerNonUserCode]
              get
              {
                  return this.amom;
              }
          }

          public override string ToString()
          {
              return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MetricsRequest, string>>(new PrintfFormat<FSharpFunc<MetricsRequest, string>, Unit, string, string, MetricsRequest>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
          }

          /// <summary>
          /// Nulls sort first. Non-null records order by timeSpanSeconds, with the result limited
          /// to -1, 0 or 1.
          /// </summary>
          public int CompareTo(MetricsRequest obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      int x = this.amom;
                      int y = obj.amom;
                      // Example: 30 against 60 gives 0 - 1 = -1. Comparing with > and < avoids the
                      // overflow that a plain subtraction such as int.MinValue - 1 would cause.
                      return (x > y ? 1 : 0) - (x < y ? 1 : 0);
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if (obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          public int CompareTo(object obj)
          {
              return this.CompareTo((MetricsRequest)obj);
          }

          /// <summary>
          /// The integer field needs no comparer, so this overload gives the same answer as the
          /// typed CompareTo. A wrong argument type throws on the cast.
          /// </summary>
          public int CompareTo(object obj, IComparer comp)
          {
              MetricsRequest objTyped = (MetricsRequest)obj;

              if (this is not null)
              {
                  if ((MetricsRequest)obj is not null)
                  {
                      int x = this.amom;
                      int y = objTyped.amom;
                      return (x > y ? 1 : 0) - (x < y ? 1 : 0);
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if ((MetricsRequest)obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          /// <summary>
          /// With one int field and the accumulator at 0, the hash is simply -1640531527 +
          /// timeSpanSeconds.
          /// </summary>
          public int GetHashCode(IEqualityComparer comp)
          {
              if (this is not null)
              {
                  int num = 0;
                  // Worked example: timeSpanSeconds 60 gives -1640531527 + 60 = -1640531467.
                  // Values near int.MaxValue wrap silently in unchecked arithmetic.
                  num = -1640531527 + (this.amom + ((num << 6) + (num >> 2)));
                  return num;
              }
              else
              {
                  return 0;
              }
          }

          public override sealed int GetHashCode()
          {
              return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
          }

          public bool Equals(MetricsRequest obj, IEqualityComparer comp)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      // Plain integer equality. The comparer does not affect the result for this
                      // record.
                      return this.amom == obj.amom;
                  }
                  else
                  {
                      return false;
                  }
              }
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// A null or non-MetricsRequest argument yields false without throwing.
          /// </summary>
          public bool Equals(object obj, IEqualityComparer comp)
          {
              MetricsRequest obj2 = this;
              MetricsRequest obj3 = obj as MetricsRequest;

              if (obj3 != null)
              {
                  return obj2.Equals(obj3, comp);
              }
              else
              {
                  return false;
              }
          }

          /// <summary>
          /// Same integer comparison as the comparer overload, so both paths agree.
          /// </summary>
          public bool Equals(MetricsRequest obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      return this.amom == obj.amom;
                  }
                  else
                  {
                      return false;
                  }
              }
              else
              {
                  return obj is null;
              }
          }

          /// <summary>
          /// Forwards matching instances to the typed Equals and returns false otherwise.
          /// </summary>
          public override sealed bool Equals(object obj)
          {
              MetricsRequest obj2 = obj as MetricsRequest;

              if (obj2 != null)
              {
                  return this.Equals(obj2);
              }
              else
              {
                  return false;
              }
          }
      }

      [Serializable]
      [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.RecordType)]
      public sealed partial class NetworkIntermediateDns : IEquatable<NetworkIntermediateDns>, IStructuralEquatable, IComparable<NetworkIntermediateDns>, IComparable, IStructuralComparable
      {
          /// <summary>
          /// Backing store for servers, an optional string. It is null when the value is None.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal FSharpOption<string> amon;

          /// <summary>
          /// DynamicDependency keeps the fields and properties of NetworkIntermediateDns from being
          /// trimmed, so reflection-based printing and serialization can still reach servers.
          /// </summary>
          [global::System.Diagnostics.CodeAnalysis.DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NetworkIntermediateDns))]
          public NetworkIntermediateDns(FSharpOption<string> servers)
          {
              // The option is stored as passed, including None as a null reference.
              this.amon = servers;
          }

          [global::Microsoft.FSharp.Core.CompilationMapping(SourceConstructFlags.Field, 0)]
          public FSharpOption<string> servers
          {
              [global::System.Diagnostics.DebuggerNonUserCode]
              get
              {
                  return this.amon;
              }
          }

          public override string ToString()
          {
              // Formats through the same ResourceDecoder key and PrintFormatToString path as the
              // other records here.
              return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NetworkIntermediateDns, string>>(new PrintfFormat<FSharpFunc<NetworkIntermediateDns, string>, Unit, string, string, NetworkIntermediateDns>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
          }

          /// <summary>
          /// A null record sorts before a non-null one. Between non-null records, a None servers
          /// value sorts before any Some, and two Some values order by their strings.
          /// </summary>
          public int CompareTo(NetworkIntermediateDns obj)
          {
              if (this is not null)
              {
                  if (obj is not null)
                  {
                      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.amon, obj.amon);
                  }
                  else
                  {
                      return 1;
                  }
              }
              else
              {
                  if (obj is null)
                  {
                      return 0;
                  }
                  else
                  {
                      return -1;
                  }
              }
          }

          /// <summary>
          /// Uses a direct cast, so a foreign type throws InvalidCastException, while a null
          /// argument passes and compares as 1.
          /// </summary>
          public int CompareTo(object obj)
          {
              return this.CompareTo((NetworkIntermediateDns)obj);
          }
      }


  }
  #nullable restore warnings
}
