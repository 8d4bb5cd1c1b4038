/*
 * Defines three record types for power-transition data: an analysis with counts, an optional band,
 * regression flags and JSON text; a collection status with flags, warnings and sources; and a
 * contributor entry with identifiers, optional durations and labels. Values are held in internal
 * fields and exposed through get-only properties tagged with their F# record field positions.
 * Equality, hashing and ordering follow one pattern: compare leading key fields inline in a fixed
 * order, stop at the first difference, then pass the remaining work to ApiTypes helper methods,
 * or, for the collection status, handle every field inline. Overloads that take an IComparer or
 * IEqualityComparer pass it through, while the parameterless ones use F# generic equality.
 * ToString formats through F# printf with a format string fetched from ResourceDecoder.
 */
namespace Renvato
{
  public static partial class ApiTypes
  {
    public sealed partial class PowerTransitionAnalysis : global::System.IEquatable<ApiTypes.PowerTransitionAnalysis>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ApiTypes.PowerTransitionAnalysis>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// The number in each CompilationMapping attribute is the property's position among the
      /// record's fields, which F# reflection and printing use to order fields, so keep each number
      /// tied to its own field when adding or moving one.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public int eligibleSampleCount
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.eligibleSampleCountValue; }
      }
      /// <summary>
      /// typicalBand is an FSharpOption, and F# represents None as null, so test IsSome through the
      /// static FSharpOption helpers before reading Value instead of dereferencing the property
      /// directly.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public global::Microsoft.FSharp.Core.FSharpOption<Analysis.TypicalBand> typicalBand
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.typicalBandValue; }
      }
      /// <summary>
      /// The public name and the backing field differ here (stepRegression reads
      /// hasStepRegression), as with modeSummariesJson and modeSummaries below, so renaming one
      /// does not rename the other.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public bool stepRegression
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.hasStepRegression; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public bool gradualRegression
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.gradualRegressionValue; }
      }
      /// <summary>
      /// The three JSON properties return their strings exactly as stored; nothing in this type
      /// parses or checks their content.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public string modeSummariesJson
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.modeSummaries; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
      public string pointVerdictsJson
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.pointVerdicts; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
      public string evidenceJson
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.evidenceDocument; }
      }

      /// <summary>
      /// Formats the record with F# printf, using a format string that ResourceDecoder.LookupString
      /// returns for a key; the other two types in this file pass the same key.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.PowerTransitionAnalysis, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.PowerTransitionAnalysis, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.PowerTransitionAnalysis>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by analysisId, then analysisDate, both ordinal, then analysisVersionNumber, and
      /// only when all three tie calls ComparePowerTransitions for the remaining fields; a null
      /// argument sorts before any instance, so a non-null instance compared with null returns 1.
      /// </summary>
      public int CompareTo(global::Renvato.ApiTypes.PowerTransitionAnalysis obj)
      {
        if (this == null)
        {
          return obj != null ? -1 : 0;
        }
        else
        {
          if (obj == null)
          {
            return 1;
          }
          else
          {
            // CompareOrdinal returns a signed character difference rather than just -1, 0 or 1,
            // and that value is returned unchanged, so callers must test only its sign; a null
            // string sorts before any non-null one.
            int heq = string.CompareOrdinal(this.analysisId, obj.analysisId);
            // Both sign branches return the same value; only an exact tie moves on to the date.
            if (heq < 0)
            {
              return heq;
            }
            if (heq > 0)
            {
              return heq;
            }
            else
            {
              int heq_1 = string.CompareOrdinal(this.analysisDate, obj.analysisDate);
              if (heq_1 < 0)
              {
                return heq_1;
              }
              if (heq_1 > 0)
              {
                return heq_1;
              }
              else
              {
                int heq_2;
                // The version subtraction yields a pure sign without overflow: for x = 3 and y = 7
                // it is 0 - 1 = -1, for equal values 0 - 0 = 0.
                int x = this.analysisVersionNumber;
                int y = obj.analysisVersionNumber;
                heq_2 = (x > y ? 1 : 0) - (x < y ? 1 : 0);
                if (heq_2 < 0)
                {
                  return heq_2;
                }
                if (heq_2 > 0)
                {
                  return heq_2;
                }
                else
                {
                  // Reached only when id, date and version all match, so the helper decides order
                  // on the fields not compared above.
                  return ApiTypes.ComparePowerTransitions(this, obj, null);
                }
              }
            }
          }
        }
      }
      
      /// <summary>
      /// The direct cast throws InvalidCastException when obj is another type; a null obj passes
      /// the cast and yields 1 from the typed overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((ApiTypes.PowerTransitionAnalysis)obj);
      }
      
      /// <summary>
      /// Same key order as the typed CompareTo, but the supplied comparer is passed to the helper
      /// for the remaining fields, so the result can depend on comp once id, date and version tie.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        ApiTypes.PowerTransitionAnalysis tupledArg = (ApiTypes.PowerTransitionAnalysis)obj;
        if (this == null)
        {
          return tupledArg != null ? -1 : 0;
        }
        else
        {
          // Casting again gives the same reference as tupledArg, so this is the null check on the
          // argument; a null argument sorts first.
          if ((ApiTypes.PowerTransitionAnalysis)obj == null)
          {
            return 1;
          }
          else
          {
            int pc = string.CompareOrdinal(this.analysisId, tupledArg.analysisId);
            if (pc < 0)
            {
              return pc;
            }
            if (pc > 0)
            {
              return pc;
            }
            else
            {
              int pc_1 = string.CompareOrdinal(this.analysisDate, tupledArg.analysisDate);
              if (pc_1 < 0)
              {
                return pc_1;
              }
              if (pc_1 > 0)
              {
                return pc_1;
              }
              else
              {
                int pc_2;
                int x = this.analysisVersionNumber;
                int y = tupledArg.analysisVersionNumber;
                pc_2 = (x > y ? 1 : 0) - (x < y ? 1 : 0);
                if (pc_2 < 0)
                {
                  return pc_2;
                }
                if (pc_2 > 0)
                {
                  return pc_2;
                }
                else
                {
                  // The helper gets comp first, then both instances, so a custom comparer only
                  // affects fields after the version number.
                  return ApiTypes.ComparePowerTransitionsWithComparer(comp, this, tupledArg, null);
                }
              }
            }
          }
        }
      }
      
      /// <summary>
      /// Returns 0 for a null receiver; otherwise hashing is left entirely to HashPowerTransition
      /// with the given comparer.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          return ApiTypes.HashPowerTransition(comp, this, null);
        }
      }
      
      /// <summary>
      /// Routes through the comparer overload with F# generic equality, so the default hash and the
      /// structural hash share one path.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Checks analysisId, analysisDate and analysisVersionNumber inline, returning false at the
      /// first mismatch, and only passes both instances and comp to the helper when all three
      /// match.
      /// </summary>
      public bool Equals(ApiTypes.PowerTransitionAnalysis obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            // Static string.Equals treats two nulls as equal and null versus non-null as unequal,
            // so null ids compare without throwing.
            if (string.Equals(this.analysisId, obj.analysisId))
            {
              if (string.Equals(this.analysisDate, obj.analysisDate))
              {
                if (this.analysisVersionNumber == obj.analysisVersionNumber)
                {
                  return ApiTypes.EqualsPowerTransitionWithComparer(this, obj, comp, null);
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
        }
      }
      
      /// <summary>
      /// The as cast turns a null or another type into null, which returns false without calling
      /// the typed overload.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        ApiTypes.PowerTransitionAnalysis _this = this;
        ApiTypes.PowerTransitionAnalysis _that = obj as ApiTypes.PowerTransitionAnalysis;
        if (_that != null)
        {
          return _this.Equals(_that, comp);
        }
        return false;
      }
      
      /// <summary>
      /// The IEquatable path checks analysisId and analysisDate inline, then leaves all remaining
      /// field checks to EqualsPowerTransitionStructural, which takes no comparer.
      /// </summary>
      public bool Equals(ApiTypes.PowerTransitionAnalysis obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.analysisId, obj.analysisId))
            {
              if (string.Equals(this.analysisDate, obj.analysisDate))
              {
                return ApiTypes.EqualsPowerTransitionStructural(this, obj, null);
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
        }
      }
      
      /// <summary>
      /// A non-matching type becomes null through the as cast, and the typed Equals returns false
      /// for null when this is an instance.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        return this.Equals(obj as ApiTypes.PowerTransitionAnalysis);
      }
    }
    /// <summary>
    /// Record of a snapshot id, a date, two flags, warnings and sources; unlike the other two
    /// types, its hash and equality compare every field inline rather than through helpers.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [global::System.Serializable]
    public sealed class PowerTransitionCollectionStatus : global::System.IEquatable<ApiTypes.PowerTransitionCollectionStatus>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ApiTypes.PowerTransitionCollectionStatus>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string snapshotIdValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string dateValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool partialFlag;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal bool staleFlag;
      /// <summary>
      /// Both arrays belong to the record's equality and hash, compared element by element rather
      /// than by reference.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string[] warningList;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal ApiTypes.PowerTransitionStatusSource[] sourceList;
      /// <summary>
      /// DynamicDependency keeps this type's fields and properties when the assembly is trimmed, so
      /// reflection-based code such as serializers or F# printing can still find them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.PowerTransitionCollectionStatus))]
      public PowerTransitionCollectionStatus(string snapshotId, string date, bool @partial, bool stale, string[] warnings, ApiTypes.PowerTransitionStatusSource[] sources)
      {
        this.snapshotIdValue = snapshotId;
        this.dateValue = date;
        this.partialFlag = @partial;
        this.staleFlag = stale;
        // The arrays are stored by reference, not copied, so later changes the caller makes to
        // them show through this record and change its hash and equality.
        this.warningList = warnings;
        this.sourceList = sources;
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string snapshotId
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.snapshotIdValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string date
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.dateValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public bool @partial
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.partialFlag; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public bool stale
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.staleFlag; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public string[] warnings
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.warningList; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public ApiTypes.PowerTransitionStatusSource[] sources
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.sourceList; }
      }

      /// <summary>
      /// Same printf format lookup as the other types; the printed layout depends on the returned
      /// format string.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.PowerTransitionCollectionStatus, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.PowerTransitionCollectionStatus, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.PowerTransitionCollectionStatus>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Only snapshotId is compared inline (ordinal, sign returned unchanged); a tie hands every
      /// other field to ComparePowerCollectionStatus, and null sorts before any instance.
      /// </summary>
      public int CompareTo(global::Renvato.ApiTypes.PowerTransitionCollectionStatus obj)
      {
        if (this == null)
        {
          return obj != null ? -1 : 0;
        }
        else
        {
          if (obj == null)
          {
            return 1;
          }
          else
          {
            int heq = string.CompareOrdinal(this.snapshotIdValue, obj.snapshotIdValue);
            if (heq < 0)
            {
              return heq;
            }
            if (heq > 0)
            {
              return heq;
            }
            else
            {
              return ApiTypes.ComparePowerCollectionStatus(this, obj, null);
            }
          }
        }
      }
      
      /// <summary>
      /// Throws InvalidCastException for an object of another type; null passes the cast and
      /// compares as 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((ApiTypes.PowerTransitionCollectionStatus)obj);
      }
      
      /// <summary>
      /// Same inline snapshotId comparison as the typed overload, with the supplied comparer passed
      /// to the helper on a tie.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        ApiTypes.PowerTransitionCollectionStatus tupledArg = (ApiTypes.PowerTransitionCollectionStatus)obj;
        if (this == null)
        {
          return tupledArg != null ? -1 : 0;
        }
        else
        {
          if ((ApiTypes.PowerTransitionCollectionStatus)obj == null)
          {
            return 1;
          }
          else
          {
            int pc = string.CompareOrdinal(this.snapshotIdValue, tupledArg.snapshotIdValue);
            if (pc < 0)
            {
              return pc;
            }
            if (pc > 0)
            {
              return pc;
            }
            else
            {
              // Comparer comes first in this helper's arguments, unlike the typed path's helper,
              // which takes none.
              return ApiTypes.ComparePowerCollectionStatusWith(comp, this, tupledArg, null);
            }
          }
        }
      }
      
      /// <summary>
      /// Mixes the six fields in reverse declaration order: each step adds a fixed constant, the
      /// field's hash and (hashed &lt;&lt; 6) + (hashed &gt;&gt; 2) of the running value, so every
      /// earlier field shifts into later steps.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          int hashed = 0;
          // On the first step hashed is 0, so the shift term is 0 and the result is just the
          // constant plus the array hash from the generic comparer; a null array hashes through
          // that comparer too.
          hashed = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ApiTypes.PowerTransitionStatusSource[]>(comp, this.sourceList)) + ((hashed <<6) + (hashed >>2)));
          hashed = (-1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string[]>(comp, this.warningList)) + ((hashed <<6) + (hashed >>2)));
          // Booleans add 1 for true and 0 for false before mixing.
          hashed = (-1640531527 + (this.staleFlag ? 1 : 0) + ((hashed <<6) + (hashed >>2)));
          hashed = (-1640531527 + (this.partialFlag ? 1 : 0) + ((hashed <<6) + (hashed >>2)));
          // A null string adds 0, so a null date and a date whose hash is 0 mix identically at
          // this step.
          hashed = (-1640531527 + ((this.dateValue != null) ? dateValue.GetHashCode() : 0) + ((hashed <<6) + (hashed >>2)));
          // snapshotId is mixed last, so its hash is only added once and not shifted by later
          // steps.
          hashed = (-1640531527 + ((this.snapshotIdValue != null) ? snapshotIdValue.GetHashCode() : 0) + ((hashed <<6) + (hashed >>2)));
          return hashed;
        }
      }
      
      /// <summary>
      /// Uses F# generic equality as the comparer, the same one the array steps use, so the default
      /// hash stays in step with structural Equals.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Compares snapshotId, date, partial, stale, warnings and sources in that order and returns
      /// false at the first difference; cheap scalar checks run before the array comparisons.
      /// </summary>
      public bool Equals(ApiTypes.PowerTransitionCollectionStatus obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.snapshotIdValue, obj.snapshotIdValue))
            {
              if (string.Equals(this.dateValue, obj.dateValue))
              {
                if (this.partialFlag == obj.partialFlag)
                {
                  if (this.staleFlag == obj.staleFlag)
                  {
                    // The generic comparer compares arrays by length and then element by element
                    // through comp, so two arrays with equal contents but different references
                    // count as equal.
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string[]>(comp, this.warningList, obj.warningList))
                    {
                      return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ApiTypes.PowerTransitionStatusSource[]>(comp, this.sourceList, obj.sourceList);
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
        }
      }
      
      /// <summary>
      /// Null or another type gives false; otherwise the comparer overload decides.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        ApiTypes.PowerTransitionCollectionStatus _this = this;
        ApiTypes.PowerTransitionCollectionStatus _that = obj as ApiTypes.PowerTransitionCollectionStatus;
        if (_that != null)
        {
          return _this.Equals(_that, comp);
        }
        return false;
      }
      
      /// <summary>
      /// Same field order as the comparer overload, but arrays go through the ER form of F# generic
      /// equality, which needs no comparer argument.
      /// </summary>
      public bool Equals(ApiTypes.PowerTransitionCollectionStatus obj)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.snapshotIdValue, obj.snapshotIdValue))
            {
              if (string.Equals(this.dateValue, obj.dateValue))
              {
                if (this.partialFlag == obj.partialFlag)
                {
                  if (this.staleFlag == obj.staleFlag)
                  {
                    // The ER form is F# equality as an equivalence relation, so each value equals
                    // itself even where plain floating-point equality would say no.
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string[]>(this.warningList, obj.warningList))
                    {
                      return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ApiTypes.PowerTransitionStatusSource[]>(this.sourceList, obj.sourceList);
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
        }
      }
      
      /// <summary>
      /// Routes through the typed IEquatable overload; another type or null gives false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        return this.Equals(obj as ApiTypes.PowerTransitionCollectionStatus);
      }
    }
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    [global::System.Serializable]
    public sealed partial class PowerTransitionContributor : global::System.IEquatable<ApiTypes.PowerTransitionContributor>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ApiTypes.PowerTransitionContributor>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Eleven fields, all set once by the constructor; contributorKey backs the public id
      /// property.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string contributorKey;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string categoryValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string canonicalIdValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string displayNameValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string versionValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string publisherValue;
      /// <summary>
      /// Both durations are FSharpOption&lt;long&gt;, where None is null at runtime, so absence is
      /// a null reference, not zero.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<long> durationMsValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<long> degradationMsValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string phaseKeyValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string evidenceIdValue;
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal string qualityValue;
      /// <summary>
      /// Stores each argument unchanged in its field, including null strings and None options;
      /// nothing is checked.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ApiTypes.PowerTransitionContributor))]
      public PowerTransitionContributor(string id, string category, string canonicalId, string displayName, string version, string publisher, global::Microsoft.FSharp.Core.FSharpOption<long> durationMs, global::Microsoft.FSharp.Core.FSharpOption<long> degradationMs, string phaseKey, string evidenceId, string quality)
      {
        this.contributorKey = id;
        this.categoryValue = category;
        this.canonicalIdValue = canonicalId;
        this.displayNameValue = displayName;
        this.versionValue = version;
        this.publisherValue = publisher;
        this.durationMsValue = durationMs;
        this.degradationMsValue = degradationMs;
        this.phaseKeyValue = phaseKey;
        this.evidenceIdValue = evidenceId;
        this.qualityValue = quality;
      }
      /// <summary>
      /// The id property reads contributorKey, so a search for the field name will not find uses of
      /// the property.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public string id
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.contributorKey; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public string category
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.categoryValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public string canonicalId
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.canonicalIdValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
      public string displayName
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.displayNameValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
      public string version
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.versionValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
      public string publisher
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.publisherValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
      public global::Microsoft.FSharp.Core.FSharpOption<long> durationMs
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.durationMsValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
      public global::Microsoft.FSharp.Core.FSharpOption<long> degradationMs
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.degradationMsValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
      public string phaseKey
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.phaseKeyValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
      public string evidenceId
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.evidenceIdValue; }
      }
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
      public string quality
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get { return this.qualityValue; }
      }

      /// <summary>
      /// Same printf format lookup and key as the other two types.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.PowerTransitionContributor, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.PowerTransitionContributor, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.PowerTransitionContributor>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by contributorKey and then categoryValue (ordinal); a negative category result
      /// returns at once, while zero or positive goes with both instances to
      /// CompareContributorsFrom, which decides the result from there.
      /// </summary>
      public int CompareTo(global::Renvato.ApiTypes.PowerTransitionContributor obj)
      {
        if (this == null)
        {
          return obj != null ? -1 : 0;
        }
        else
        {
          if (obj == null)
          {
            return 1;
          }
          else
          {
            int heq = string.CompareOrdinal(this.contributorKey, obj.contributorKey);
            if (heq < 0)
            {
              return heq;
            }
            if (heq > 0)
            {
              return heq;
            }
            else
            {
              // Only a negative category result returns here; a positive one is not returned
              // directly but passed on as heq_1.
              int heq_1 = string.CompareOrdinal(this.categoryValue, obj.categoryValue);
              if (heq_1 < 0)
              {
                return heq_1;
              }
              return ApiTypes.CompareContributorsFrom(this, obj, heq_1, null);
            }
          }
        }
      }
      
      /// <summary>
      /// The cast throws for another type; null reaches the typed overload and returns 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((ApiTypes.PowerTransitionContributor)obj);
      }
      
      /// <summary>
      /// Same key order as the typed CompareTo, with the supplied comparer passed along with the
      /// category result when it is not negative.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        ApiTypes.PowerTransitionContributor tupledArg = (ApiTypes.PowerTransitionContributor)obj;
        if (this == null)
        {
          return tupledArg != null ? -1 : 0;
        }
        else
        {
          if ((ApiTypes.PowerTransitionContributor)obj == null)
          {
            return 1;
          }
          else
          {
            int pc = string.CompareOrdinal(this.contributorKey, tupledArg.contributorKey);
            if (pc < 0)
            {
              return pc;
            }
            if (pc > 0)
            {
              return pc;
            }
            else
            {
              int pc_1 = string.CompareOrdinal(this.categoryValue, tupledArg.categoryValue);
              if (pc_1 < 0)
              {
                return pc_1;
              }
              // The helper receives comp, both instances and pc_1, which is zero or positive by
              // this point.
              return ApiTypes.CompareContributorsWithFrom(comp, this, tupledArg, pc_1, null);
            }
          }
        }
      }
      
      /// <summary>
      /// A null receiver hashes to 0; otherwise HashContributor computes the hash with the given
      /// comparer.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return 0;
        }
        else
        {
          return ApiTypes.HashContributor(comp, this, null);
        }
      }
      
      /// <summary>
      /// Default hash goes through the comparer overload with F# generic equality, matching the
      /// structural path.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      
      /// <summary>
      /// Checks contributorKey and then categoryValue inline, returning false at the first
      /// mismatch, and leaves the other nine fields to ContributorsEqual with the comparer.
      /// </summary>
      public bool Equals(ApiTypes.PowerTransitionContributor obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this == null)
        {
          return obj == null;
        }
        else
        {
          if (obj == null)
          {
            return false;
          }
          else
          {
            if (string.Equals(this.contributorKey, obj.contributorKey))
            {
              if (string.Equals(this.categoryValue, obj.categoryValue))
              {
                return ApiTypes.ContributorsEqual(this, obj, comp, null);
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
        }
      }
      
      /// <summary>
      /// A null or another type gives false; otherwise the typed comparer overload decides.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        ApiTypes.PowerTransitionContributor _this = this;
        ApiTypes.PowerTransitionContributor _that = obj as ApiTypes.PowerTransitionContributor;
        if (_that != null)
        {
          return _this.Equals(_that, comp);
        }
        return false;
      }
    }
  }
}
